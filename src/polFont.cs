using System;

namespace MivoTro
{
	/// <summary>
	/// One font of 160 glyphs: codes 32 to 175 sit at slot code - 32 and codes 240 to 255 at slot
	/// code - 96. Slots 208 to 223 reach the same glyphs as 144 to 159, so a caller that indexes
	/// codes 240 to 255 as code - 32 gets the same glyph as one that uses code - 96.
	/// </summary>
	[Serializable]
	public class polFont
	{
		private const int CHAR_COUNT = 160;
		private polCharacter[] characters;

		// A font that holds at least one drawn or copied glyph.
		public bool isActive;

		public polFont()
		{
			characters = new polCharacter[CHAR_COUNT];
			for (int i = 0; i < CHAR_COUNT; i++)
			{
				characters[i] = new polCharacter();
			}
			isActive = false;
		}

		public polFont(polFont inFont)
		{
			characters = new polCharacter[CHAR_COUNT];
			for (int i = 0; i < CHAR_COUNT; i++)
			{
				characters[i] = new polCharacter(inFont[i]);
			}
			isActive = inFont.isActive;
		}

		public int getCharCount()
		{
			return CHAR_COUNT;
		}

		public polCharacter this[int index]
		{
			get
			{
				return characters[index >= 208 ? index - 64 : index];
			}
			set
			{
				characters[index >= 208 ? index - 64 : index] = value;
			}
		}
	}
}
