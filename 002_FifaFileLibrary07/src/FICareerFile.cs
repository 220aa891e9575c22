/*
 * Reads and writes a career save that wraps tables tied to a base database. CareerFile.Load checks
 * a four-character signature and the three size fields, then reads the fixed header: trainer name
 * and surname, team id, year, and win, draw and loss counts. It then seeks past the header and
 * hands the stream to one CareerTable after another. Each table loads CareerRecords, which take
 * their strings from the record with the same keys in the base DbFile table at the same index.
 * Save writes the same layout back and patches the file and data sizes once the tables are
 * written.
 */
using System.IO;
using System.Windows.Forms;

namespace FifaFileLibrary07
{
    /// <summary>
    /// Holds the header values and the loaded tables between Load and Save. BaseDbFile must be set
    /// before Load, because it sizes the table array and supplies each table's base table.
    /// </summary>
    public class CareerFile
    {
        private string m_FileName;

        // Header Area
        private int m_FileSize;
        /// <summary>
        /// m_HeaderSize counts the header bytes after the first 28, which are the 16-byte preamble
        /// and the 12 bytes in m_Firma. Table data starts at 28 + m_HeaderSize.
        /// </summary>
        private int m_HeaderSize;
        private int m_DataSize;
        /// <summary>
        /// These 12 bytes, and the two ints that follow, are kept as read and written back
        /// unchanged.
        /// </summary>
        private byte[] m_Firma;
        private int m_Header_00;
        private int m_Header_04;
        private string m_TrainerName;
        private string m_TrainerSurname;
        private int m_TeamId;
        private int m_Year;
        private int m_Win;
        private int m_Draw;
        private int m_Lost;

        // Dati di Carriera
        private CareerTable[] m_CareerTables;

        // Dati Base
        private DbFile m_BaseDbFile;

        /// <summary>
        /// Only the constructors set this value; Load and Save take their own file name and leave
        /// it as it is.
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
        }

        /// <summary>
        /// Load reads NTables and the per-index tables from this base database, so it must be
        /// assigned before Load runs.
        /// </summary>
        public DbFile BaseDbFile
        {
            get { return m_BaseDbFile; }
            set { m_BaseDbFile = value; }
        }

        /// <summary>
        /// Without a base database Load cannot size its table array, so this form only records the
        /// name: the caller sets BaseDbFile, then calls Load.
        /// </summary>
        public CareerFile(string careerFileName)
        {
            m_FileName = careerFileName;
        }

        /// <summary>
        /// Opens the base database from its file name, then continues as the DbFile overload does.
        /// </summary>
        public CareerFile(string careerFileName, string dbFileName)
        {
            InitCareerFile(careerFileName, new DbFile(dbFileName));
        }

        /// <summary>
        /// Shares an already loaded base database, so several career files can use one DbFile.
        /// </summary>
        public CareerFile(string careerFileName, DbFile dbFile)
        {
            InitCareerFile(careerFileName, dbFile);
        }

        /// <summary>
        /// Stores the name and base database first, so both are set even when the file is absent. A
        /// missing file returns false without loading anything.
        /// </summary>
        private bool InitCareerFile(string careerFileName, DbFile dbFile)
        {
            m_FileName = careerFileName;
            m_BaseDbFile = dbFile;

            if (!File.Exists(m_FileName))
                return false;

            bool res = this.Load(m_FileName);
            // With a null name, Save returns before opening any stream, so this call leaves the
            // disk as it was.
            this.Save(null);

            return res;
        }

        /// <summary>
        /// Returns false when the signature or the size equation fails. Otherwise it reads the
        /// header, loads tables in order and returns true, whatever the tables themselves report.
        /// </summary>
        public bool Load(string fileName)
        {
            FileStream f = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(f);

            // Leggo Preambolo

            char[] aFifaSignature = r.ReadChars(4);
            // ReadChars reads these four ASCII characters one byte each.
            if ((aFifaSignature[0] != '2') ||
                (aFifaSignature[1] != '0') ||
                (aFifaSignature[2] != 'C') ||
                (aFifaSignature[3] != 'M'))
                return false;
            m_FileSize = r.ReadInt32();
            m_HeaderSize = r.ReadInt32();
            m_DataSize = r.ReadInt32();

            // The sizes must add up. For example, a header size of 100 and a data size of 5000
            // require a stored file size of 5128.
            if (m_FileSize != (m_HeaderSize + m_DataSize + 28))
                return false;

            // Leggo l'Intestazione della Carriera
            m_Firma = r.ReadBytes(12);
            m_Header_00 = r.ReadInt32();
            m_Header_04 = r.ReadInt32();

            // Each name occupies a fixed 16-byte slot, the same width Save writes.
            m_TrainerName = FifaUtil.ReadNullTerminatedByteArray(r, 16);
            m_TrainerSurname = FifaUtil.ReadNullTerminatedByteArray(r, 16);
            m_TeamId = r.ReadInt32();
            m_Year = r.ReadInt32();
            m_Win = r.ReadInt32();
            m_Draw = r.ReadInt32();
            m_Lost = r.ReadInt32();

            // Leggo i Dati della Carriera
            f.Seek(28 + m_HeaderSize, SeekOrigin.Begin);

            // One slot per base table. Slots that stay unfilled remain null, and Save stops at the
            // first null.
            m_CareerTables = new CareerTable[m_BaseDbFile.NTables];

            int tableId = 0;
            bool lastTable;

            // The first table is always attempted. The loop continues only while CareerTable.Load
            // stopped in front of another version marker (an int 4) and array slots remain; a
            // missing marker or a failed check inside a table ends loading.
            do
            {
                m_CareerTables[tableId] = new CareerTable();
                lastTable = m_CareerTables[tableId].Load(r, m_BaseDbFile);
                tableId++;
            }
            while (lastTable && tableId < m_CareerTables.Length);



            r.Close();
            f.Close();

            return true;
        }

        /// <summary>
        /// Writes the preamble with both size fields as 0, then the header padded out to 28 +
        /// m_HeaderSize, then each loaded table. Finally it goes back and fills in the two sizes.
        /// </summary>
        public bool Save(string fileName)
        {
            // The constructors' debug save (no name) writes nothing.
            if (fileName == null)
                return false;

            // FileMode.Create replaces any existing file at this path.
            FileStream f = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            BinaryWriter w = new BinaryWriter(f);

            // Scrivo Preambolo

            w.Write('2');
            w.Write('0');
            w.Write('C');
            w.Write('M');
            // Written as 0 here and overwritten once the final length is known.
            w.Write(0);           //filesize
            w.Write(m_HeaderSize);
            w.Write(0);           //datasize


            // Scrivo l'Intestazione della Carriera

            w.Write(m_Firma);
            w.Write(m_Header_00);
            w.Write(m_Header_04);

            // The names go back into 16-byte slots, matching the offsets Load expects.
            FifaUtil.WriteNullTerminatedByteArray(w, m_TrainerName, 16);
            FifaUtil.WriteNullTerminatedByteArray(w, m_TrainerSurname, 16);

            w.Write(m_TeamId);
            w.Write(m_Year);
            w.Write(m_Win);
            w.Write(m_Draw);
            w.Write(m_Lost);

            // 88 bytes have been written at this point (28 + 4 + 4 + 16 + 16 + 5 × 4). With a
            // header size of 100, the padding is 128 − 88 = 40 zero bytes; a result of 0 or below
            // writes none.
            int padding = (int)(m_HeaderSize + 28 - w.BaseStream.Position);
            for (int i = 0; i < padding; i++)
                w.Write((byte)0);


            // Scrivo i Dati della Carriera

            for (int i = 0; i < m_CareerTables.Length; i++)
            {
                // Load fills slots in order, so the first null marks the end of the loaded tables.
                if (m_CareerTables[i] == null)
                    break;

                m_CareerTables[i].Save(w);
            }

            // The stream position after the last table is the total file length.
            int ofs = (int)w.BaseStream.Position;
            // Back to the file size field, just after the four signature bytes.
            w.Seek(4, SeekOrigin.Begin);

            w.Write(ofs);
            // Steps over the header size field, which keeps its value, to reach the data size.
            w.Seek(4, SeekOrigin.Current);

            // This gives the value Load's check expects: an ofs of 5128 with a header size of 100
            // yields 5000.
            w.Write(ofs - m_HeaderSize - 28);

            w.Close();
            f.Close();

            return true;
        }
    }

    /// <summary>
    /// One career table block. It begins with a version int of 4, a table id and a size. At the
    /// table base are the record count, the descriptor offset and the records. At base + size come
    /// the strings area and then the flags area, followed by zero padding up to the next table's
    /// marker.
    /// </summary>
    public class CareerTable
    {
        Table m_DbTable;         // Tabella Originaria

        // Intestazione Tabella
        int m_DbTableId;
        /// <summary>
        /// The byte distance from just after this field to the strings-area size field.
        /// </summary>
        int m_Size;              // Dimensione di tutta la Tabella Carriera
        int m_NCareerRecords;    // Numero Costante di Record in Carriera
        int m_DbTableDescriptorOffset; // Offset della tabella

        // Area Stringhe
        int m_StringsAreaSize;   // Dimensione dell'Area delle Stringhe
        /// <summary>
        /// The absolute stream position where the strings area begins. String pointers add their
        /// low 24 bits to it; it stays 0 when the area is empty.
        /// </summary>
        int m_StringBasePointer;

        // Area Flag
        int m_FlagsAreaSize;     // Dimensione dell'Area dei Flag
        int m_FlagsBasePointer;  // Posizione dell'Area dei Flag
        /// <summary>
        /// Only the first flag byte is read into this value, and Save writes it out again across
        /// the whole flags area.
        /// </summary>
        bool m_FlagsValue;       // Valore dei Flag

        // Area di Padding
        int m_PaddingSize;       // Dimensione dell'Area di Padding
        /// <summary>
        /// The number of whole records that fit in the trailing padding, counted only when the
        /// descriptor matches.
        /// </summary>
        int m_NAdditionalRecords; // Record aggiuntivi
        /// <summary>
        /// True when the stored descriptor offset equals the base table's, which allows Save to
        /// size the flags area from the base table's record count.
        /// </summary>
        bool m_DbTableMatches;   // La tabella attuale ha questa struttura?

        CareerRecord[] m_CareerRecords;

        public int StringBasePointer
        {
            get { return m_StringBasePointer; }
        }

        /// <summary>
        /// Returns true only when it ends right before another int 4. The reader is left at that
        /// marker so the next CareerTable.Load starts there. Any failed check returns false, which
        /// ends CareerFile.Load's loop.
        /// </summary>
        public bool Load(BinaryReader r, DbFile dbFile)
        {
            int dbVersion = r.ReadInt32();

            // Every block starts with 4. Any other value means the reader is not at a table.
            if (dbVersion != 4)
                return false;

            // Leggiamo il tipo di Tabella
            m_DbTableId = r.ReadInt32();

            // Leggiamo la Dimensione
            m_Size = r.ReadInt32();

            // Troviamo la Base della Tabella
            int tableBasePointer = (int)r.BaseStream.Position;
            // The size must land inside the stream before the reader jumps over the records.
            if (m_Size < 0 || m_Size > r.BaseStream.Length - tableBasePointer)
                return false;
            // Passiamo alla Dimensione dell'Area delle Stringhe
            r.BaseStream.Seek(tableBasePointer + m_Size, SeekOrigin.Begin);
            // The strings area comes right after the table body. Its size is read first so the
            // reader can skip it to reach the flags.
            m_StringsAreaSize = r.ReadInt32();
            if (m_StringsAreaSize < 0 || m_StringsAreaSize > r.BaseStream.Length - r.BaseStream.Position)
                return false;

            // Troviamo la Base del Blocco delle Stringhe
            if (m_StringsAreaSize != 0)
            {
                // The base pointer is recorded only for a non-empty area, then the strings are
                // skipped.
                m_StringBasePointer = (int)r.BaseStream.Position;
                r.BaseStream.Seek(m_StringsAreaSize, SeekOrigin.Current);
            }

            // Leggiamo la Dimensione dell'Area dei Flag e troviamo la loro area
            m_FlagsAreaSize = r.ReadInt32();
            m_FlagsBasePointer = (int)r.BaseStream.Position;
            if (m_FlagsAreaSize < 0 || m_FlagsAreaSize > r.BaseStream.Length - m_FlagsBasePointer)
                return false;

            // Torniamo indietro per leggere l'intestazione
            r.BaseStream.Seek(tableBasePointer, SeekOrigin.Begin);
            // The record count and descriptor offset are read after the jump back, from the start
            // of the table body.
            m_NCareerRecords = r.ReadInt32();
            m_DbTableDescriptorOffset = r.ReadInt32();

            // Cerchiamo di identificare la Tabella tramite il suo Descrittore
            if (m_DbTableId < 0 || m_DbTableId >= dbFile.Table.Length)
                return false;

            // Controlliamo che il Descrittore corrisponda
            m_DbTable = dbFile.Table[m_DbTableId];
            m_DbTableMatches = (m_DbTableDescriptorOffset == m_DbTable.TableDescriptorOffset);

            // Leggiamo il numero di Record Carriera previsti per questa tabella

            int recordSize = m_DbTable.TableDescriptor.RecordSize;
            // A record size of 1 stands in only for this bound check. For example, 200 records of
            // 32 bytes need 6400 bytes left in the stream; the long product avoids int overflow.
            if (recordSize <= 0)
                recordSize = 1;
            if (m_NCareerRecords > 0 &&
                (long)m_NCareerRecords * recordSize > r.BaseStream.Length - r.BaseStream.Position)
                return false;

            // With a count of 0 the array stays null, and Save's loop never reads it.
            if (m_NCareerRecords > 0)
                m_CareerRecords = new CareerRecord[m_NCareerRecords];

            for (int i = 0; i < m_NCareerRecords; i++)
            {
                // Each record keeps its base table and this table, which it needs to resolve and
                // write its strings.
                m_CareerRecords[i] = new CareerRecord(m_DbTable, this);
                m_CareerRecords[i].Load(r);
            }

            // Leggiamo il Valore dei Flag
            r.BaseStream.Seek(m_FlagsBasePointer, SeekOrigin.Begin);
            // An empty flags area leaves m_FlagsValue false.
            if (m_FlagsAreaSize > 0)
                m_FlagsValue = ((r.ReadByte() != 0) ? true : false);

            // Ci spostiamo alla fine dell'area dei record
            r.BaseStream.Seek(m_FlagsBasePointer + m_FlagsAreaSize, SeekOrigin.Begin);
            long firstpaddingposition = r.BaseStream.Position;
            // Rounds up to a multiple of 4. For example, 1001 becomes 1004, and 1004 stays 1004.
            firstpaddingposition = (firstpaddingposition + 3) & ~3;
            r.BaseStream.Position = firstpaddingposition;

            bool lastTable = false;

            // Leggiamo fino all'intestazione della tabella successiva
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                // Scans four bytes at a time. The first int equal to 4 is taken as the next
                // table's version marker.
                int leggi = r.ReadInt32();
                if (leggi == 4)
                {
                    // Steps back so the next Load reads the marker itself.
                    r.BaseStream.Position -= 4;
                    lastTable = true;
                    break;
                }
            }

            long secondpaddingposition = r.BaseStream.Position;
            // The padding runs from the aligned end of the flags to the next marker, or to the end
            // of the stream.
            m_PaddingSize = (int)(secondpaddingposition - firstpaddingposition);
            if (m_DbTableMatches)
                m_NAdditionalRecords = m_PaddingSize / m_DbTable.TableDescriptor.RecordSize;
            else
                m_NAdditionalRecords = 0;
            return lastTable;
        }

        /// <summary>
        /// Writes the table back in the order Load read it: the version, id, size, record count and
        /// descriptor offset, then the records, the strings area, the flags and the padding. The
        /// strings area is skipped rather than rewritten here.
        /// </summary>
        public bool Save(BinaryWriter w)
        {
            w.Write((int)4);   //versione
            w.Write(m_DbTableId);
            w.Write(m_Size);
            w.Write(m_NCareerRecords);
            w.Write(m_DbTableDescriptorOffset);

            for (int i = 0; i < m_NCareerRecords; i++)
                m_CareerRecords[i].Save(w);

            w.Write(m_StringsAreaSize);
            // The strings area is skipped, not filled. Records write their changed strings at
            // positions computed from the StringBasePointer found by Load, so this assumes the
            // area sits where it was read.
            w.Seek(m_StringsAreaSize, SeekOrigin.Current);

            int flagpodo = 0;
            // With a matching descriptor, the flags area gets one bit per base record. Otherwise
            // the loaded size is kept.
            if (m_DbTableMatches)
            {
                int NRecords = m_DbTable.NRecords;
                // For example, 20 records need (20 + 7) / 8 = 3 bytes, and 20 & 7 = 4 bits are
                // used in the last one.
                m_FlagsAreaSize = (NRecords + 7) / 8;
                flagpodo = NRecords & 7;
            }

            w.Write(m_FlagsAreaSize);

            if (m_FlagsAreaSize > 0)
            {
                // Every flag byte repeats the single loaded value, all bits set or all clear.
                byte flagsnr = (m_FlagsValue ? (byte)0xFF : (byte)0x00);
                for (int i = 0; i < (m_FlagsAreaSize - 1); i++)
                    w.Write(flagsnr);
                if (flagpodo != 0)
                    flagsnr >>= 8 - flagpodo;
                w.Write(flagsnr);
            }

            // Ci spostiamo alla fine dell'area dei record
            while ((w.BaseStream.Position & 3) != 0)
                w.Write((byte)0x00);

            // The same number of padding bytes as Load measured, written after aligning to 4.
            for (int i = 0; i < m_PaddingSize; i++)
                w.Write((byte)0x00);

            return true;
        }
    }

    /// <summary>
    /// A record read from a career table. It is tied to its base table and career table so its
    /// strings can be taken from the base record with the same keys, or else from the career
    /// strings area.
    /// </summary>
    public class CareerRecord : Record
    {
        private Table m_DbTable;          //tabella originaria

        private CareerTable m_CareerTable;
        /// <summary>
        /// The base record with the same key values, or null when the base table has none.
        /// </summary>
        private Record m_AliasRecord;

        public Table DbTable
        {
            get { return m_DbTable; }
            set { m_DbTable = value; }
        }

        public CareerTable CareerTable
        {
            get { return m_CareerTable; }
            set { m_CareerTable = value; }
        }

        /// <summary>
        /// This form leaves both the base table and career table null. LoadStringFields and Save
        /// use them, so they must be set through the properties before those calls.
        /// </summary>
        public CareerRecord(TableDescriptor tableDescriptor)
            : base(tableDescriptor)
        {
        }

        public CareerRecord(Table dbTable, CareerTable careerTable)
            : base(dbTable.TableDescriptor)
        {
            m_DbTable = dbTable;
            m_CareerTable = careerTable;
        }

        /// <summary>
        /// Reads the fields in a fixed order: keys, floats, strings, ints. The keys must come first
        /// because the string step looks up the base record by key. It then jumps to exactly one
        /// RecordSize past the start, whatever the field reads consumed.
        /// </summary>
        public bool Load(BinaryReader r)
        {
            long FinalPos = r.BaseStream.Position;
            FinalPos += this.TableDescriptor.RecordSize;

            // Carico i Campi ID
            base.LoadKeyFields(r);

            // Carico i Campi Float
            base.LoadFloatFields(r);

            // Carico i campi Stringa
            LoadStringFields(r);

            // Carico i campi Int;
            base.LoadIntFields(r);

            r.BaseStream.Position = FinalPos;

            return true;
        }

        /// <summary>
        /// Writes fields in the same order as Load. It ends at start plus RecordSize, even after
        /// string writes elsewhere in the stream.
        /// </summary>
        public bool Save(BinaryWriter w)
        {
            long FinalPos = w.BaseStream.Position;
            FinalPos += m_DbTable.TableDescriptor.RecordSize;

            // Salvo i Campi ID
            base.SaveKeyFields(w);

            // Salvo i Campi Float
            base.SaveFloatFields(w);

            if (m_DbTable.TableDescriptor.NStringFields > 0)
            {
                for (int i = 0; i < m_DbTable.TableDescriptor.NStringFields; i++)
                {
                    // When the top byte of the pointer is 0, only the pointer is written.
                    // Otherwise the string is also written at its low 24 bits plus
                    // StringBasePointer; for example, a pointer of 0x01000010 with a base of 5000
                    // writes at 5016.
                    if ((PtrToStringField[i] & 0xFF000000) == 0x00000000)
                        w.Write(PtrToStringField[i]);
                    else         // altrimenti costruisco una nuova stringa, salvo il puntatore...
                    {
                        w.Write(PtrToStringField[i]);
                        // ...scrivo la stringa e il terminatore in fondo al file
                        int stringloc = (PtrToStringField[i] & 0x00FFFFFF) + m_CareerTable.StringBasePointer;
                        FifaUtil.WriteString(w, stringloc, StringField[i]);
                    }
                }
            }

            // Salvo i campi Int;
            base.SaveIntFields(w);

            // Restores the position to the record's end, which may have moved while strings were
            // written elsewhere.
            w.BaseStream.Position = FinalPos;

            return true;
        }

        private bool LoadStringFields(BinaryReader r)
        {
            bool oldRecord = true;

            if (this.TableDescriptor.NStringFields > 0)
            {
                // Looks up the base record using the key fields Load has already read.
                m_AliasRecord = m_DbTable.SearchByKeys(this);

                for (int i = 0; i < this.TableDescriptor.NStringFields; i++)
                {
                    // Leggo il puntatore
                    PtrToStringField[i] = r.ReadInt32();

                    // Leggo la stringa analoga dalla parte Database
                    if (m_AliasRecord == null)
                        oldRecord = false;
                    // When there is no base record, or the pointer differs from the base one, the
                    // string is read from the career strings area at its low 24 bits plus
                    // StringBasePointer. Otherwise the base record's string is reused.
                    if (m_AliasRecord == null || PtrToStringField[i] != m_AliasRecord.PtrToStringField[i])
                    {
                        int stringloc = (PtrToStringField[i] & 0x00FFFFFF) + m_CareerTable.StringBasePointer;
                        StringField[i] = FifaUtil.ReadString(r, stringloc);
                    }
                    else
                        this.StringField[i] = m_AliasRecord.StringField[i];
                }
            }

            // False when no base record has these keys; such strings come from the career string area.
            return oldRecord;
        }
    }

    /// <summary>
    /// Holds two index ints and the raw bytes that follow them, up to the next int 4, and writes
    /// them back verbatim.
    /// </summary>
    public class CareerDarkZone
    {
        int m_LowIndex;
        int m_HighIndex;

        byte[] m_DarkBytes;

        public bool Load(BinaryReader r)
        {
            m_LowIndex = r.ReadInt32();
            m_HighIndex = r.ReadInt32();

            // The raw run starts right after the two index ints.
            long darkStart = r.BaseStream.Position;

            bool lastTable = false;

            int leggi;
            // Leggiamo fino all'intestazione della tabella successiva
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                // As in CareerTable.Load, the first int equal to 4 ends the run, and the reader is
                // left at that int.
                leggi = r.ReadInt32();
                if (leggi == 4)
                {
                    r.BaseStream.Position -= 4;
                    lastTable = true;
                    break;
                }
            }

            long darkEnd = r.BaseStream.Position;
            int darkLen = (int)(darkEnd - darkStart);

            // Rewinds to read the scanned bytes in one block. Their length is a multiple of 4, or
            // runs to the end of the stream when no marker is found.
            r.BaseStream.Position = darkStart;

            m_DarkBytes = r.ReadBytes(darkLen);
            return lastTable;
        }

        /// <summary>
        /// Writes back exactly the bytes that were read; the marker after them is not part of this
        /// object.
        /// </summary>
        public bool Save(BinaryWriter w)
        {
            w.Write(m_LowIndex);
            w.Write(m_HighIndex);
            w.Write(m_DarkBytes);

            return true;
        }

    }

    /// <summary>
    /// One entry of a FifaBigFile listing: a start position, a size and a null-terminated name.
    /// </summary>
    public class FifaFileHeader
    {
        /// <summary>
        /// Null when the parameterless constructor was used.
        /// </summary>
        FifaBigFile m_BigFile;

        int m_StartPosition;
        int m_Size;
        string m_Name;

        public FifaBigFile BigFile
        {
            get { return m_BigFile; }
        }

        public int StartPosition
        {
            get { return m_StartPosition; }
            set { m_StartPosition = value; }
        }

        public int Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public FifaFileHeader(FifaBigFile bigFile)
        {
            m_BigFile = bigFile;
        }

        public FifaFileHeader()
        {
            m_BigFile = null;
            m_StartPosition = 0x00000000;
            m_Name = null;
            m_Size = 0x00000000;
        }

        /// <summary>
        /// Both ints pass through FifaUtil.SwapEndian, and Save applies the same call, so a loaded
        /// entry writes back in the byte order it was read.
        /// </summary>
        public bool Load(BinaryReader r)
        {
            m_StartPosition = FifaUtil.SwapEndian(r.ReadInt32());
            m_Size = FifaUtil.SwapEndian(r.ReadInt32());
            m_Name = FifaUtil.ReadNullTerminatedString(r);
            return true;
        }

        public bool Save(BinaryWriter w)
        {
            w.Write(FifaUtil.SwapEndian(m_StartPosition));
            w.Write(FifaUtil.SwapEndian(m_Size));
            FifaUtil.WriteNullTerminatedString(w, m_Name);

            return true;
        }
    }
}
