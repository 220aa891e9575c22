using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Drives a form as a person would: calls its handlers, reads its fields, and answers the
	/// modal dialogs a handler opens (a file dialog gets the next name, a message box is closed
	/// with its default button, and its text is kept).
	/// </summary>
	public static class Ui
	{
		public static List<string> Messages = new List<string>();

		static Ui()
		{
			// Mono's file dialog falls back to the desktop folder when the folder it last showed is gone.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
		}

		public static object Call(object target, string method, params object[] args)
		{
			MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			try { return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		public static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		/// <summary>Runs a handler, answering each file dialog it opens with the next of the names.</summary>
		public static void Answer(Action action, params string[] fileNames)
		{
			Queue<string> names = new Queue<string>(fileNames);
			Messages.Clear();
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
				{
					if (!f.Modal || !f.Visible) continue;
					ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					if (name != null && names.Count > 0)
					{
						name.Text = names.Dequeue();
						Button open = f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
						f.BeginInvoke((Action)open.PerformClick);
					}
					else if (f.GetType().Name == "MessageBoxForm")
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
						f.BeginInvoke((Action)f.AcceptButton.PerformClick);
					}
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
		}
	}
}
