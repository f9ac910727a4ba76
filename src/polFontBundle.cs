using System;
using System.Collections.Generic;
using System.IO;

namespace MivoTro
{
	/// <summary>
	/// The workspace's 16 fonts, font 15 being the symbol font, and the table that maps each
	/// character code to its Windows-1254 byte.
	/// </summary>
	[Serializable]
	public class polFontBundle
	{
		private const int FONT_COUNT = 16;

		public List<polFont> fontList;
		public SortedDictionary<byte, byte> fontTable;

		public polFontBundle()
		{
			fontList = new List<polFont>();
			for (int i = 0; i < FONT_COUNT; i++)
			{
				fontList.Add(new polFont());
			}

			// Codes 32-127 and 240-255 stand for the same byte; codes 128-175 for bytes 192-239,
			// the letters of Windows-1254.
			fontTable = new SortedDictionary<byte, byte>();
			for (int code = 32; code <= 175; code++)
			{
				fontTable.Add((byte)code, (byte)(code < 128 ? code : code + 64));
			}
			for (int code = 240; code <= 255; code++)
			{
				fontTable.Add((byte)code, (byte)code);
			}
		}

		public polFont this[int index]
		{
			get { return fontList[index]; }
		}

		public polFont getFont(int index)
		{
			return fontList[index];
		}

		public SortedDictionary<byte, byte> getFontTable()
		{
			return fontTable;
		}

		/// <summary>
		/// Reads a .fnt file: the line MainForm.PROGRAM_FONT_VERSION_STR, then one font section
		/// as Intel HEX, glyphs packed by columns. False, with the bundle left as it was, on
		/// another first line or a bad record.
		/// </summary>
		public bool parseFromFile(string fileName)
		{
			byte[] data;
			using (StreamReader r = new StreamReader(fileName))
			{
				if (r.ReadLine() != MainForm.PROGRAM_FONT_VERSION_STR) return false;
				data = polWorkspace.readIntelHex(r);
			}
			int pos = 0;
			List<polFont> fonts = data == null ? null : readFonts(data, ref pos, false);
			if (fonts == null) return false;
			fontList = fonts;
			return true;
		}

		/// <summary>
		/// Appends the font section: for each font isActive, then for each glyph
		/// limX and limY (-1 as 0xFF) and its packed bytes, by rows for the 150L, else by columns.
		/// </summary>
		public void writeFonts(List<byte> data, bool rowPacked)
		{
			foreach (polFont font in fontList)
			{
				data.Add((byte)(font.isActive ? 1 : 0));
				for (int i = 0; i < font.getCharCount(); i++)
				{
					data.Add((byte)font[i].getLimX());
					data.Add((byte)font[i].getLimY());
					data.AddRange(rowPacked ? font[i].getByteArray_RowDom() : font[i].getByteArray());
				}
			}
		}

		/// <summary>
		/// Reads a font section from data at pos into new fonts and moves pos past it. Each glyph
		/// takes as many bytes as its limits make getByteArray (or getByteArray_RowDom) give. Null
		/// when data ends early.
		/// </summary>
		public static List<polFont> readFonts(byte[] data, ref int pos, bool rowPacked)
		{
			List<polFont> fonts = new List<polFont>();
			try
			{
				for (int f = 0; f < FONT_COUNT; f++)
				{
					polFont font = new polFont();
					font.isActive = data[pos++] == 1;
					for (int i = 0; i < font.getCharCount(); i++)
					{
						polCharacter chr = font[i];
						short limX = (sbyte)data[pos++];
						short limY = (sbyte)data[pos++];
						chr.setLimX(limX);
						chr.setLimY(limY);
						if (rowPacked)
						{
							// Rows 0 to limX, limY / 8 + 1 bytes each.
							for (int row = 0; row <= limX; row++)
								for (int b = 0; b <= limY / 8; b++) chr.fillByteInsideRow(data[pos++], row, b * 8);
						}
						else
						{
							// Columns 0 to limY, limX / 8 + 1 bytes each.
							for (int col = 0; col <= limY; col++)
								for (int b = 0; b <= limX / 8; b++) chr.fillByteInsideCol(data[pos++], b * 8, col);
						}
					}
					fonts.Add(font);
				}
			}
			catch (IndexOutOfRangeException)
			{
				return null;
			}
			return fonts;
		}
	}
}
