using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>A test's own folder, deleted after it.</summary>
	public class TempFolder : IDisposable
	{
		protected readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "test" + Guid.NewGuid().ToString("N"))).FullName;

		public virtual void Dispose() { Directory.Delete(dir, true); }
	}

	/// <summary>A test of a program's main window, started from a launch folder as the README does.</summary>
	public class ProgramTest<T> : TempFolder where T : Form, new()
	{
		protected T form;
		readonly string cwd = Environment.CurrentDirectory;

		/// <summary>Starts the program anew (the window before is closed), the current folder being the launch folder.</summary>
		protected void Start(string launch)
		{
			if (form != null) form.Dispose();
			Environment.CurrentDirectory = launch;
			form = new T();
			form.Show();
		}

		public override void Dispose()
		{
			if (form != null) form.Dispose();
			Ui.MessageButtons.Clear();
			Environment.CurrentDirectory = cwd;
			base.Dispose();
		}
	}

	/// <summary>
	/// Drives a form as a person would: calls its handlers, reads its fields, and answers the
	/// modal dialogs a handler opens (a file dialog gets the next name, a message box is closed
	/// with its default button, and its text is kept).
	/// </summary>
	public static class Ui
	{
		public static List<string> Messages = new List<string>();
		/// <summary>The buttons that close the next message boxes, in turn; then their default one.</summary>
		public static Queue<string> MessageButtons = new Queue<string>();

		static Ui()
		{
			// Mono's file dialog falls back to the desktop folder when the folder it last showed is gone.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
		}

		// How deep Answer calls are nested; only the innermost answers.
		static int s_Depth;

		/// <summary>Calls a method or handler; outside Answer, the message boxes it shows are closed too.</summary>
		public static void Call(object target, string method, params object[] args)
		{
			if (s_Depth == 0)
			{
				Answer(() => Call(target, method, args));
				return;
			}
			MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			try { m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
		}

		/// <summary>A field's value, or a property's.</summary>
		public static T Field<T>(object target, string name)
		{
			FieldInfo field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			return (T)(field != null ? field.GetValue(target) : target.GetType().GetProperty(name).GetValue(target));
		}

		public static void SetField(object target, string name, object value)
		{
			target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
		}

		/// <summary>
		/// Runs a handler and answers the dialogs it opens in turn: a file or folder dialog takes
		/// the next answer that is a name, any other dialog of the program the next that is an
		/// action on it; a message box is closed with its default button.
		/// </summary>
		public static void Answer(Action action, params object[] answers)
		{
			Queue<object> queue = new Queue<object>(answers);
			// Forms open already belong to an outer answer.
			List<Form> answering = Application.OpenForms.Cast<Form>().ToList();
			Messages.Clear();
			// What an answer threw: its dialog is closed, and it is thrown again once the action returns.
			Exception failure = null;
			int depth = ++s_Depth;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				if (depth != s_Depth) return;
				foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
				{
					if (!f.Modal || !f.Visible) continue;
					if (f.GetType().Name == "MessageBoxForm")
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
						string name = MessageButtons.Count == 0 ? null : MessageButtons.Dequeue();
						Button button = name == null ? (Button)f.AcceptButton : f.Controls.OfType<Button>().First(b => b.Text == name);
						f.BeginInvoke((Action)button.PerformClick);
					}
					else if (answering.Contains(f)) continue;
					else if (queue.Count == 0)
					{
						// A dialog the test gave no answer for is cancelled, so that a failing test ends.
						Button cancel = f.CancelButton as Button ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Cancel");
						if (cancel != null) { answering.Add(f); f.BeginInvoke((Action)(() => { cancel.PerformClick(); answering.Remove(f); })); }
					}
					else if (f.GetType().Name == "DialogForm")
					{
						string name = (string)queue.Dequeue();
						FolderBrowserDialog folder = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f) as FolderBrowserDialog;
						if (folder != null) folder.SelectedPath = name;
						else f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
						Button ok = f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK");
						answering.Add(f);
						f.BeginInvoke((Action)(() => { ok.PerformClick(); answering.Remove(f); }));
					}
					else
					{
						Action<Form> answer = (Action<Form>)queue.Dequeue();
						answering.Add(f);
						f.BeginInvoke((Action)(() =>
						{
							try { answer(f); }
							catch (Exception x) { failure = failure ?? x; f.Close(); }
							answering.Remove(f);
						}));
					}
				}
			};
			timer.Start();
			try { action(); }
			catch (Exception) { if (failure == null) throw; }
			finally { timer.Dispose(); s_Depth--; }
			if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
		}

		/// <summary>An answer that clicks the button of a dialog with that text.</summary>
		public static Action<Form> Click(string text)
		{
			return f => Find<Button>(f, b => b.Text == text).PerformClick();
		}

		/// <summary>The first control of a type, anywhere in a control, that fits the test.</summary>
		public static T Find<T>(Control parent, Func<T, bool> test) where T : Control
		{
			foreach (Control c in parent.Controls)
			{
				T found = c is T && test((T)c) ? (T)c : Find(c, test);
				if (found != null) return found;
			}
			return null;
		}
	}
}
