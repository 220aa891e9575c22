/*
 * Round-trip tests for the archive class, the index class and the compression codec, all run on
 * files in a temporary folder. Loose writes raw files there and Archive builds a small archive
 * from them. Each test reopens its files from disk after saving, so every assertion checks what
 * was actually written rather than state held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using FifaFileLibrary07;
using Xunit;

namespace Tests
{
	public class ArchiveTests : TempFolder
	{

		static readonly byte[] Text = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("kit texture data ", 200)));

		string Loose(string name, byte[] content)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllBytes(path, content);
			return path;
		}

		/// <summary>A new archive (the one 0 byte the programs write) with a compressed and a plain file.</summary>
		string Archive(string name)
		{
			string path = Loose(name, new byte[1]);
			FifaBigFile big = new FifaBigFile(path);
			Assert.Equal(0, big.NFiles);
			// The two imports cover both compression settings and both naming paths, the file's
			// own name and an explicit archived path. Later assertions expect them in this order.
			big.ImportNewFile(Loose("kit.fsh", Text), true);
			big.ImportNewFileAs(Loose("a.txt", new byte[] { 1, 2, 3 }), "data/a.txt", false);
			big.Save();
			return path;
		}

		[Fact]
		public void ArchiveFilesAreImportedExportedRenamedDeletedAndSaved()
		{
			FifaBigFile big = new FifaBigFile(Archive("zdata_40.big"));
			Assert.Equal(new[] { "kit.fsh", "data/a.txt" }, big.Files.Select(f => f.Name));
			// The upper-case lookup still finds kit.fsh, so name lookups ignore case.
			FifaFile kit = big.GetArchivedFile("KIT.FSH");
			Assert.True(kit.IsToCompress);
			Assert.Equal(Text.Length, kit.UncompressedSize);
			Assert.True(kit.CompressedSize < Text.Length / 4);
			Assert.Equal(Text, kit.GetReader().ReadBytes(Text.Length));

			string export = Directory.CreateDirectory(Path.Combine(dir, "export")).FullName;
			Assert.True(big.ExportFile("data/a.txt", export));
			// The export recreates the archived folder path data/ beneath the target folder.
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(export, "data", "a.txt")));
			Assert.False(big.ExportFile("missing.txt", export));

			big.ImportReplacingFile(Loose("b.txt", new byte[] { 9 }), big.GetArchivedFileIndex("data/a.txt"));
			big.ImportFileAs(Loose("c.txt", Text), "copy.fsh", false);
			kit.Rename("home.fsh");
			big.Delete("somewhere/kit.fsh");
			big.Files[0].SetToCompress(false);
			big.Save();

			big = new FifaBigFile(Path.Combine(dir, "zdata_40.big"));
			Assert.Equal(new[] { "home.fsh", "data/a.txt", "copy.fsh" }, big.Files.Select(f => f.Name));
			Assert.False(big.Files[0].IsToCompress);
			Assert.Equal(Text.Length, big.Files[0].CompressedSize);
			// Asking for 10 bytes returns just one, proving the replaced entry shrank to the new
			// file's size.
			Assert.Equal(new byte[] { 9 }, big.Files[1].GetReader().ReadBytes(10));
			Assert.Equal(Text, big.GetArchivedFile("copy.fsh").GetReader().ReadBytes(Text.Length));
			big.Delete(0);
			big.Sort();
			// After deleting home.fsh, Sort orders by name: "copy.fsh" comes before "data/a.txt".
			Assert.Equal(new[] { "copy.fsh", "data/a.txt" }, big.Files.Select(f => f.Name));
			Assert.Single(big.GetArchivedFiles("*.FSH"));
		}

		[Fact]
		public void NestedArchiveSavesIntoItsParent()
		{
			FifaBigFile outer = new FifaBigFile(Loose("audio.big", new byte[1]));
			outer.ImportNewFile(Archive("hdr_eng.big"), true);
			outer.Save();

			outer = new FifaBigFile(Path.Combine(dir, "audio.big"));
			// Opening an archive from an archived entry puts the new object in the parent's list,
			// as Assert.Same shows.
			FifaBigFile inner = new FifaBigFile(outer.GetArchivedFile("hdr_eng.big"));
			Assert.Same(inner, outer.Files[0]);
			Assert.Equal(2, inner.NFiles);
			inner.ImportNewFile(Loose("new.hdr", new byte[] { 1 }), false);
			inner.Save();
			// A later edit through a writer lands too.
			FifaFile hdr = inner.GetArchivedFile("new.hdr");
			BinaryWriter w = hdr.GetWriter(2, false);
			w.Write(new byte[] { 7, 7 });
			// The writer must be released before the Save below, or the two bytes would not be
			// part of what is saved.
			hdr.ReleaseWriter(w);
			inner.Save();

			outer = new FifaBigFile(Path.Combine(dir, "audio.big"));
			Assert.True(outer.Files[0].IsToCompress);
			inner = new FifaBigFile(outer.Files[0]);
			Assert.Equal(new byte[] { 7, 7 }, inner.GetArchivedFile("new.hdr").GetReader().ReadBytes(2));
			Assert.Equal(Text, inner.GetArchivedFile("kit.fsh").GetReader().ReadBytes(Text.Length));
		}

		[Fact]
		public void IndexFindsImportsExportsDeletesAndRegenerates()
		{
			string data = Directory.CreateDirectory(Path.Combine(dir, "data")).FullName;
			string fatName = Path.Combine(data, "fifa.fat");
			Stubs.GameFolder.WriteFat(fatName);
			FatFile fat = new FatFile(fatName);
			Assert.False(fat.IsArchivedFilePresent("kit.fsh"));

			// A default archive takes the imports until it is reset.
			fat.SetDefaultZdata(0);
			Assert.True(fat.ImportFile(Loose("readme.txt", new byte[] { 3 }), false, false));
			fat.ResetDefaultZdata();
			// The next import makes zdata_40 (Min_Zdata), the first archive it may create.
			Assert.True(fat.ImportFile(Loose("kit.fsh", Text), false, true));
			Assert.True(fat.ImportFile(Loose("ball.o", new byte[] { 5 }), true, false));
			// Only kit.fsh and ball.o land in zdata_40, because readme.txt went to the default
			// archive 0 while it was set.
			Assert.Equal(2, new FifaBigFile(Path.Combine(data, "zdata_40.big")).NFiles);
			// With true as the second argument, the loose source file is removed after the import.
			Assert.False(File.Exists(Path.Combine(dir, "ball.o")));
			Assert.True(File.Exists(Path.Combine(data, "zdata_40.bh")));
			Assert.True(fat.IsArchivedFilePresent("kit.fsh"));
			Assert.Equal(Text, fat.GetArchivedFile("kit.fsh").GetReader().ReadBytes(Text.Length));

			string export = Directory.CreateDirectory(Path.Combine(dir, "export")).FullName;
			Assert.True(fat.ExportFile("ball.o", export));
			Assert.Equal(new byte[] { 5 }, File.ReadAllBytes(Path.Combine(export, "ball.o")));
			Assert.True(fat.ExportFile("readme.txt", export));

			Assert.True(fat.DeleteFile("kit.fsh"));
			// A fresh index no longer finds the file, so DeleteFile saved the index itself.
			Assert.False(new FatFile(fatName).IsArchivedFilePresent("kit.fsh"));

			// An archive changed behind the index comes back in with a regeneration.
			FifaBigFile big = new FifaBigFile(Path.Combine(data, "zdata_40.big"));
			big.ImportNewFile(Loose("net.fsh", Text), true);
			big.Save();
			// An archive edited directly is invisible to the index until RegenerateAndSave rescans
			// the archives.
			Assert.False(new FatFile(fatName).IsArchivedFilePresent("net.fsh"));
			fat = new FatFile(fatName);
			fat.RegenerateAndSave();
			fat = new FatFile(fatName);
			Assert.True(fat.IsArchivedFilePresent("net.fsh") && fat.IsArchivedFilePresent("ball.o"));
			Assert.Equal(Text, fat.GetArchivedFile("net.fsh").GetReader().ReadBytes(Text.Length));
		}

		[Fact]
		public void IndexRefusesBadMagicAndImpossibleCounts()
		{
			string path = Path.Combine(dir, "fifa.fat");
			Stubs.GameFolder.WriteFat(path);
			byte[] good = File.ReadAllBytes(path);
			FatFile fat = new FatFile(path);
			Assert.True(fat.Load(path));

			byte[] bad = (byte[])good.Clone();
			bad[0] = (byte)'X';
			File.WriteAllBytes(path, bad);
			Assert.False(fat.Load(path));

			bad = (byte[])good.Clone();
			// Each bad copy changes one field of a good file: the magic at byte 0, then the counts
			// at offset 8 and at 8 bytes from the end.
			BitConverter.GetBytes(1000).CopyTo(bad, 8);
			File.WriteAllBytes(path, bad);
			Assert.False(fat.Load(path));

			bad = (byte[])good.Clone();
			BitConverter.GetBytes(1000).CopyTo(bad, good.Length - 8);
			File.WriteAllBytes(path, bad);
			Assert.False(fat.Load(path));
		}

		[Fact]
		public void CodecRoundTripsAndDecodesAKnownStream()
		{
			Random random = new Random(7);
			byte[] noise = new byte[5000];
			random.NextBytes(noise);
			byte[] repeated = Enumerable.Range(0, 300000).Select(i => (byte)(i % 251 < 120 ? i % 7 : i % 13)).ToArray();
			// Random noise, long repeats, text, two bytes and an empty array cover incompressible,
			// highly compressible and tiny inputs.
			foreach (byte[] data in new[] { noise, repeated, Text, new byte[] { 1, 2 }, new byte[0] })
			{
				byte[] packed = Compression.Compress(data);
				Assert.True(Compression.IsCompressed(packed));
				Assert.Equal(data.Length, Compression.UncompressedSize(packed));
				Assert.Equal(data, Compression.Decompress(packed));
			}
			Assert.True(Compression.Compress(repeated).Length < repeated.Length / 10);

			// "abcd" as literals, then 4 bytes copied from 4 back, then the end with one literal.
			byte[] known = { 0x10, 0xFB, 0, 0, 9, 0xE0, (byte)'a', (byte)'b', (byte)'c', (byte)'d', 0x04, 0x03, 0xFD, (byte)'!' };
			Assert.Equal("abcdabcd!", Encoding.ASCII.GetString(Compression.Decompress(known)));
		}
	}
}
