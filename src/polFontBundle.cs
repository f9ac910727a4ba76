using System;
using System.Collections.Generic;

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

		public bool parseFromFile(string fileName)
		{
			throw new NotImplementedException();
		}
	}
}
