using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MivoTro
{
	/// <summary>
	/// Everything one panel file holds: settings, fonts, the 1000 destination slots, the departure
	/// time and the message list, with the editor's buffers and the LED screen matrices.
	/// </summary>
	[Serializable]
	public class polWorkspace
	{
		private const int DESTINATION_COUNT = 1000;

		// Keyboard language (LCID) to the code page that text is typed in. Mono reports the
		// invariant culture, 127.
		public static Dictionary<int, int> _KEYBOARD_ASCII_MAPPING = new Dictionary<int, int>
		{
			{ 1055, 1254 },
			{ 127, 1254 }
		};

		private polDestination[] destinations;
		private polFontBundle fontBundle;

		public polSettings Settings;
		public int _PRODUCT_ID;
		public string VersionInfo;
		public bool RecentlySaved;

		public int ActiveDestinationIndex;
		public int ActiveCycleIndex;
		public int ActiveMessageIndex;

		public polDestination Buffer_Destination;
		public polDestination Buffer_DestinationCopy;
		public polCycle Buffer_Cycle;

		public polDestination departureTime;
		public List<polDestination> messageList;

		public short[,] _polScreenMatrix;
		public short[,] _polScreenMatrix_old;

		public polWorkspace()
		{
			Settings.Width = 96;
			Settings.Height = 16;
			Settings.CycleDelay = 20;
			Settings.AnimationDelay = 0.05f;
			Settings.AnimationSpace = 0;
			Settings.ProductId = 1;
			Settings.VersionInfo = "";
			_PRODUCT_ID = 1;
			VersionInfo = "";
			RecentlySaved = false;

			ActiveDestinationIndex = -1;
			ActiveCycleIndex = 0;
			ActiveMessageIndex = 0;

			destinations = new polDestination[DESTINATION_COUNT];
			fontBundle = new polFontBundle();
			departureTime = new polDestination();
			messageList = new List<polDestination>();
			newScreenMatrices();
		}

		/// <summary>
		/// Both matrices get the settings' size; the old one is all -1, so the next paint draws
		/// every LED.
		/// </summary>
		private void newScreenMatrices()
		{
			_polScreenMatrix = new short[Settings.Width, Settings.Height];
			_polScreenMatrix_old = new short[Settings.Width, Settings.Height];
			for (int i = 0; i < Settings.Width; i++)
			{
				for (int j = 0; j < Settings.Height; j++)
				{
					_polScreenMatrix_old[i, j] = -1;
				}
			}
		}

		/// <summary>
		/// A slot outside 0-999 throws.
		/// </summary>
		public polDestination this[int index]
		{
			get { return destinations[index]; }
			set { destinations[index] = value; }
		}

		public polDestination getDestination(int index)
		{
			return destinations[index];
		}

		/// <summary>
		/// The live array of slots, empty slots being null.
		/// </summary>
		public polDestination[] getDestinationList()
		{
			return destinations;
		}

		public void updateDestination(int index, polDestination inDest)
		{
			destinations[index] = inDest;
		}

		public polFontBundle getFontBundle()
		{
			return fontBundle;
		}

		public void setFontBundle(polFontBundle inBundle)
		{
			fontBundle = inBundle;
		}

		#region Files

		// Every text in the files is Windows-1254.
		private static readonly Encoding TEXT = Encoding.GetEncoding(1254);

		/// <summary>
		/// Writes the workspace image as Intel HEX, glyphs packed by columns.
		/// </summary>
		public void saveToFile(string fileName)
		{
			saveImage(fileName, false);
		}

		/// <summary>
		/// The same image for the 150L, glyphs packed by rows.
		/// </summary>
		public void saveToFile_150L(string fileName)
		{
			saveImage(fileName, true);
		}

		private void saveImage(string fileName, bool rowPacked)
		{
			List<byte> data = new List<byte>();
			data.Add(0x57);
			data.Add((byte)_PRODUCT_ID);
			// 16 bits each, high byte first; the animation delay in ms.
			int[] words = { Settings.Width, Settings.Height, Settings.CycleDelay, (int)Math.Round(Settings.AnimationDelay * 1000), Settings.AnimationSpace };
			foreach (int word in words)
			{
				data.Add((byte)(word >> 8));
				data.Add((byte)word);
			}
			// The version info fills 16 bytes, NUL-padded.
			byte[] version = TEXT.GetBytes(VersionInfo);
			for (int i = 0; i < 16; i++)
			{
				data.Add(i < version.Length ? version[i] : (byte)0);
			}
			fontBundle.writeFonts(data, rowPacked);

			// The departure time goes first, as slot -1.
			StringWriter records = new StringWriter();
			writeDestination(records, -1, departureTime);
			writeSlots(records);
			data.AddRange(TEXT.GetBytes(records.ToString()));

			using (StreamWriter w = new StreamWriter(fileName))
			{
				writeIntelHex(w, data);
			}
		}

		/// <summary>
		/// Reads a file written by saveToFile or saveToFile_150L into this workspace. False, with
		/// the workspace left as it was, when the file is not one.
		/// </summary>
		public bool parseFromFile(string fileName)
		{
			byte[] data;
			using (StreamReader r = new StreamReader(fileName))
			{
				data = readIntelHex(r);
			}
			if (data == null || data.Length < 28 || data[0] != 0x57) return false;

			// Byte 1 is the product id: 0, the 150L, has its glyphs packed by rows.
			int pos = 28;
			List<polFont> fonts = polFontBundle.readFonts(data, ref pos, data[1] == 0);
			if (fonts == null) return false;
			polFontBundle bundle = new polFontBundle();
			bundle.fontList = fonts;

			SortedDictionary<int, polDestination> read = new SortedDictionary<int, polDestination>();
			if (!readDestinations(new StringReader(TEXT.GetString(data, pos, data.Length - pos)), bundle, -1, read) || !read.ContainsKey(-1)) return false;

			Settings.ProductId = _PRODUCT_ID = data[1];
			Settings.Width = data[2] << 8 | data[3];
			Settings.Height = data[4] << 8 | data[5];
			Settings.CycleDelay = data[6] << 8 | data[7];
			Settings.AnimationDelay = (data[8] << 8 | data[9]) / 1000f;
			Settings.AnimationSpace = data[10] << 8 | data[11];
			Settings.VersionInfo = VersionInfo = TEXT.GetString(data, 12, 16).TrimEnd('\0');
			fontBundle = bundle;
			departureTime = read[-1];
			read.Remove(-1);
			destinations = new polDestination[DESTINATION_COUNT];
			foreach (KeyValuePair<int, polDestination> d in read)
			{
				destinations[d.Key] = d.Value;
			}
			newScreenMatrices();
			return true;
		}

		/// <summary>
		/// A .vrs file: the version line, then the records of every filled slot.
		/// </summary>
		public void saveCILToFile(string fileName)
		{
			using (StreamWriter w = new StreamWriter(fileName, false, TEXT))
			{
				w.WriteLine(MainForm.PROGRAM_DEST_VERSION_STR);
				writeSlots(w);
			}
		}

		/// <summary>
		/// Fills the slots that a .vrs or .cil file names; other slots stay as they are.
		/// </summary>
		public bool parseCILFile(string fileName)
		{
			return parseCILFile(fileName, 0, DESTINATION_COUNT - 1);
		}

		/// <summary>
		/// Takes only the file's slots from start to end. False, with no slot changed, on another
		/// first line or a bad record.
		/// </summary>
		public bool parseCILFile(string fileName, int start, int end)
		{
			using (StreamReader r = new StreamReader(fileName, TEXT))
			{
				return r.ReadLine() == MainForm.PROGRAM_DEST_VERSION_STR && readSlots(r, start, end);
			}
		}

		/// <summary>
		/// A .txt destination list: the records of every filled slot, with no first line.
		/// </summary>
		public void saveDestinationList(string fileName)
		{
			using (StreamWriter w = new StreamWriter(fileName, false, TEXT))
			{
				writeSlots(w);
			}
		}

		public bool parseDestinationList(string fileName)
		{
			using (StreamReader r = new StreamReader(fileName, TEXT))
			{
				return readSlots(r, 0, DESTINATION_COUNT - 1);
			}
		}

		/// <summary>
		/// A .msg file: the version line, then each message's records, its slot being its
		/// position in messageList. Null entries are left out.
		/// </summary>
		public void saveMessagesToFile(string fileName)
		{
			using (StreamWriter w = new StreamWriter(fileName, false, TEXT))
			{
				w.WriteLine(MainForm.PROGRAM_DEST_VERSION_STR);
				for (int i = 0; i < messageList.Count; i++)
				{
					if (messageList[i] != null) writeDestination(w, i, messageList[i]);
				}
			}
		}

		/// <summary>
		/// Replaces messageList with the file's messages, each at its slot; positions the file
		/// leaves out are null.
		/// </summary>
		public bool readMessageList(string fileName)
		{
			SortedDictionary<int, polDestination> read = new SortedDictionary<int, polDestination>();
			using (StreamReader r = new StreamReader(fileName, TEXT))
			{
				if (r.ReadLine() != MainForm.PROGRAM_DEST_VERSION_STR || !readDestinations(r, fontBundle, 0, read)) return false;
			}
			List<polDestination> list = new List<polDestination>();
			foreach (KeyValuePair<int, polDestination> d in read)
			{
				while (list.Count <= d.Key) list.Add(null);
				list[d.Key] = d.Value;
			}
			messageList = list;
			return true;
		}

		/// <summary>
		/// CUDataEditor's Panel 0 file, written from this workspace's slots.
		/// </summary>
		public void WritePanel0(string fileName)
		{
			CUDataEditor.WritePanel0(fileName, destinations);
		}

		/// <summary>
		/// CUDataEditor's Panel 0 reader, run on this workspace's slots.
		/// </summary>
		public bool ReadPanel0(string fileName)
		{
			return CUDataEditor.ReadPanel0(fileName, destinations);
		}

		/// <summary>
		/// Writes the records of every filled slot.
		/// </summary>
		private void writeSlots(TextWriter w)
		{
			for (int i = 0; i < DESTINATION_COUNT; i++)
			{
				if (destinations[i] != null) writeDestination(w, i, destinations[i]);
			}
		}

		/// <summary>
		/// Reads records to the end of r and puts those of slots start to end in their slots,
		/// only when the whole file is good.
		/// </summary>
		private bool readSlots(TextReader r, int start, int end)
		{
			SortedDictionary<int, polDestination> read = new SortedDictionary<int, polDestination>();
			if (!readDestinations(r, fontBundle, 0, read)) return false;
			foreach (KeyValuePair<int, polDestination> d in read)
			{
				if (d.Key >= start && d.Key <= end) destinations[d.Key] = d.Value;
			}
			return true;
		}

		/// <summary>
		/// The one writer of destination records: a D line, then a C line for each
		/// cycle followed by an L line for each of its labels. Fields are split by TAB.
		/// </summary>
		private static void writeDestination(TextWriter w, int slot, polDestination dest)
		{
			w.WriteLine("D\t{0}\t{1}\t{2}", slot, Convert.ToInt32(dest.cuAuto), dest.getCuString());
			foreach (polCycle cycle in dest.getCycleList())
			{
				w.WriteLine("C\t{0}", Convert.ToInt32(cycle.isInverted));
				foreach (polLabel l in cycle.getLabelList())
				{
					// The five align digits: left, right, top, bottom, center; the text is last.
					w.WriteLine("L\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}{11}{12}{13}{14}\t{15}",
						l.getFontId(), l.SymbolIndex, l.getAnchorX(), l.getAnchorY(), l.getAnchorRight(), l.getStartX(), l.getStartY(),
						l.getSpacing(), l.getAnimation(), Convert.ToInt32(l.fixRight),
						Convert.ToInt32(l.getAlignLeft()), Convert.ToInt32(l.getAlignRight()), Convert.ToInt32(l.getAlignTop()),
						Convert.ToInt32(l.getAlignBottom()), Convert.ToInt32(l.getAlignCenter()), l.getText());
				}
			}
		}

		/// <summary>
		/// The one reader of destination records: reads to the end of r into read, by slot, with
		/// labels built from bundle's fonts. False at a line that is not a record, a C or L with
		/// no D or C before it, a bad number or font, or a slot outside firstSlot to 999.
		/// </summary>
		private static bool readDestinations(TextReader r, polFontBundle bundle, int firstSlot, SortedDictionary<int, polDestination> read)
		{
			polDestination dest = null;
			polCycle cycle = null;
			string line;
			try
			{
				while ((line = r.ReadLine()) != null)
				{
					string[] f = line.Split('\t');
					if (f[0] == "D" && f.Length == 4)
					{
						int slot = int.Parse(f[1]);
						if (slot < firstSlot || slot >= DESTINATION_COUNT) return false;
						dest = new polDestination(new List<polCycle>(), f[3]);
						dest.setIndex(slot);
						dest.cuAuto = f[2] == "1";
						read[slot] = dest;
						cycle = null;
					}
					else if (f[0] == "C" && f.Length == 2 && dest != null)
					{
						cycle = new polCycle();
						cycle.isInverted = f[1] == "1";
						dest.addCycle(cycle);
					}
					else if (f[0] == "L" && f.Length == 13 && cycle != null)
					{
						int fontId = int.Parse(f[1]);
						int spacing = int.Parse(f[8]);
						polLabel l = new polLabel(int.Parse(f[3]), int.Parse(f[4]), spacing, f[12], bundle[fontId], fontId, bundle.getFontTable());
						// A symbol ("@" in font 15) is measured again from its glyph.
						l.SymbolIndex = int.Parse(f[2]);
						l.setSpacing(spacing);
						l.setStartX(int.Parse(f[6]));
						l.setStartY(int.Parse(f[7]));
						l.setAnchorRight(int.Parse(f[5]));
						l.fixRight = f[10] == "1";
						if (f[11][0] == '1') l.alignLeft();
						if (f[11][1] == '1') l.alignRight();
						if (f[11][2] == '1') l.alignTop();
						if (f[11][3] == '1') l.alignBottom();
						if (f[11][4] == '1') l.alignCenter();
						l.setAnimation(int.Parse(f[9]));
						cycle.addLabel(l);
					}
					else return false;
				}
			}
			catch (Exception)
			{
				// A bad number, a font outside 0-15, a short align field or a character with no
				// glyph slot.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes data as Intel HEX: records of 32 bytes, a type-04 record before
		/// each 64 KiB page above page 0, and the end record.
		/// </summary>
		private static void writeIntelHex(TextWriter w, List<byte> data)
		{
			for (int address = 0; address < data.Count; address += 32)
			{
				if (address > 0 && address % 0x10000 == 0)
				{
					string page = string.Format("02000004{0:X4}", address >> 16);
					w.WriteLine(":" + page + MainForm._CalcIntelHexLineCheckSum(page));
				}
				string line = "";
				for (int i = address; i < address + 32 && i < data.Count; i++)
				{
					line += data[i].ToString("X2");
				}
				// PrepareHexLineFormat keeps the low 16 bits of the address.
				w.WriteLine(CUDataEditor.PrepareHexLineFormat(line, address));
			}
			w.WriteLine(":00000001FF");
		}

		/// <summary>
		/// Reads Intel HEX records up to the end record or the end of r, each data byte at its
		/// address (bytes no record gives are 0). Null at a line that does not start with ':' or
		/// whose length or checksum is wrong.
		/// </summary>
		internal static byte[] readIntelHex(TextReader r)
		{
			List<byte> data = new List<byte>();
			int page = 0;
			string line;
			while ((line = r.ReadLine()) != null)
			{
				if (line.Length < 11 || line[0] != ':') return null;
				if (MainForm._CalcIntelHexLineCheckSum(line.Substring(1, line.Length - 3)) != line.Substring(line.Length - 2).ToUpper()) return null;
				int length = CUDataEditor.ParseHexStringToInt(line.Substring(1, 2));
				if (line.Length != 11 + 2 * length) return null;
				int type = CUDataEditor.ParseHexStringToInt(line.Substring(7, 2));
				if (type == 1) break;
				if (type == 4)
				{
					page = CUDataEditor.ParseHexStringToInt(line.Substring(9, 4));
					continue;
				}
				int address = (page << 16) + CUDataEditor.ParseHexStringToInt(line.Substring(3, 4));
				while (data.Count < address + length) data.Add(0);
				for (int i = 0; i < length; i++)
				{
					data[address + i] = (byte)CUDataEditor.ParseHexStringToInt(line.Substring(9 + 2 * i, 2));
				}
			}
			return data.ToArray();
		}

		#endregion
	}
}
