/*
 * Tests the sound editor's chant list, song list and commentary header against byte arrays written
 * to temporary files. Each array is wrapped in a `FifaFile`, read by the format's collection
 * class, saved back and compared byte for byte.
 */
using System;
using System.IO;
using System.Linq;
using FifaFileLibrary07;
using SoundMaster;
using Xunit;

namespace Tests
{
	/// <summary>The sound editor's files, read and written through FifaFile as the program does.</summary>
	public class SoundFormatTests : TempFolder
	{
		/// <summary>
		/// Writes the bytes to disk and opens them without compression as a `FifaFile`, the form
		/// every reader here takes.
		/// </summary>
		FifaFile File(string name, byte[] content)
		{
			string path = Path.Combine(dir, name);
			System.IO.File.WriteAllBytes(path, content);
			return new FifaFile(path, false);
		}

		static byte[] Bytes(Action<BinaryWriter> write)
		{
			MemoryStream s = new MemoryStream();
			write(new BinaryWriter(s));
			return s.ToArray();
		}

		/// <summary>
		/// One chant is 20 bytes: id, type, event and a 12-byte name.
		/// </summary>
		static void Chant(BinaryWriter w, int id, short type, short ev, string name)
		{
			w.Write(id); w.Write(type); w.Write(ev); FifaUtil.WriteNullTerminatedByteArray(w, name, 12);
		}

		[Fact]
		public void ChantsAreReadAndSavedGroupedByType()
		{
			// The 7 trailing zero bytes are too short to be a chant and are not written back.
			FifaFile file = File("chants.bin", Bytes(w => { Chant(w, 5, 2, 14, "crowd_a"); Chant(w, 1, 1, 0, "team01"); Chant(w, 7, 4, 17, "league"); w.Write(new byte[7]); }));
			ChantHeaders chants = new ChantHeaders(file);
			Assert.Equal(new[] { "crowd_a", "team01", "league" }, chants.Cast<ChantHeader>().Select(c => c.Name));
			chants.Save();
			// Saving orders the chants by type (1, 2, 4) and not by the order they were read in.
			Assert.Equal(Bytes(w => { Chant(w, 1, 1, 0, "team01"); Chant(w, 5, 2, 14, "crowd_a"); Chant(w, 7, 4, 17, "league"); }), System.IO.File.ReadAllBytes(Path.Combine(dir, "chants.bin")));
		}

		[Fact]
		public void SongListKeepsItsFortyRecords()
		{
			// Each song record is 140 bytes: a 4-byte index, an 8-byte name, three 40-byte texts
			// and 8 more bytes.
			byte[] content = Bytes(w =>
			{
				for (int i = 0; i < 40; i++)
				{
					w.Write(i); FifaUtil.WriteNullTerminatedByteArray(w, "song" + i, 8);
					for (int k = 0; k < 3; k++) FifaUtil.WriteNullTerminatedByteArray(w, "info " + i + k, 40);
					w.Write(new byte[] { 1, 2, 3, 4, 5, 6, 7, (byte)i });
				}
			});
			SongHeaders songs = new SongHeaders(File("songlist.bin", content));
			Assert.Equal(40, songs.Count);
			songs.Save();
			Assert.Equal(content, System.IO.File.ReadAllBytes(Path.Combine(dir, "songlist.bin")));
		}

		/// <summary>
		/// Stream bytes start with the marker the tests check for, and the filler after it is never
		/// zero.
		/// </summary>
		static byte[] Stream(int length)
		{
			byte[] s = new byte[length];
			new byte[] { (byte)'S', (byte)'C', (byte)'H', (byte)'l' }.CopyTo(s, 0);
			for (int i = 4; i < length; i++) s[i] = (byte)(i % 200 + 1);
			return s;
		}

		[Fact]
		public void SpeechHeaderAndItsSoundsAreSplitRebuiltAndSaved()
		{
			// A bio bank of player 123: three samples of 512, 256 and 1024 bytes with one option
			// byte each, and a tail.
			byte[] header = { 0x2a, 0, 0x7b, 0, 0x01, 3, 0xaa, 0xbb, 6, 0, 0, 0, 0, 0, 0x10, 0, 2, 0x12, 0, 3, 0x13, 0xde, 0xad, 0xbe, 0xef };
			FifaFile hdr = File("bio00123.hdr", header);
			CommentaryHeader h = new CommentaryHeader(hdr);
			// Start blocks count in 256-byte blocks: 512 bytes take blocks 0–1, so the next sample
			// starts at 2, and 256 bytes take one block, so the third starts at 3.
			Assert.Equal(new[] { 0, 2, 3 }, h.SampleStartBlock);
			FifaFile dat = File("bio00123.dat", Stream(512).Concat(Stream(256)).Concat(Stream(1024)).ToArray());
			SoundCollection sounds = new SoundCollection(dat);
			Assert.Equal(new[] { 512, 256, 1024 }, sounds.Cast<Sound>().Select(s => s.Length));

			// A 700-byte stream in place of the second takes three blocks.
			string asf = Path.Combine(dir, "new.asf");
			System.IO.File.WriteAllBytes(asf, Stream(700));
			Sound sound = new Sound();
			sound.Load(asf);
			// The 700-byte stream is padded to 768 bytes, which is three blocks, so the third
			// sample moves from block 3 to 5.
			sounds[1] = sound;
			sounds.Save();
			// A clone keeps its own start blocks.
			CommentaryHeader clone = h.Clone();
			h.Rebuild(sounds);
			h.Save();
			Assert.Equal(new[] { 0, 2, 3 }, clone.SampleStartBlock);
			Assert.Equal(new[] { 0, 2, 5 }, new CommentaryHeader(hdr).SampleStartBlock);
			byte[] saved = System.IO.File.ReadAllBytes(Path.Combine(dir, "bio00123.hdr"));
			Assert.Equal(8, saved[8]);
			// Only the start-block bytes change; the tail from byte 21 on is written back
			// unchanged.
			Assert.Equal(header.Skip(21), saved.Skip(21));
			Assert.Equal(new[] { 512, 768, 1024 }, new SoundCollection(dat).Cast<Sound>().Select(s => s.Length));
		}
	}
}
