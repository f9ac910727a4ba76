/*
 * Describes a text label: its position anchors, alignment flags and animation type, plus a width
 * and height measured from its text. All constructors except the parameterless one, and
 * setSpacing, setText and setFontCharTable, run the same measurement. Each character becomes a
 * byte, that byte is found among the character table's values, and the glyph at slot key minus 32
 * of the font gives its size. A label whose text is "@" with font id 15 is a symbol label, and the
 * symbol constructor, the copy constructor, setSpacing and setFontCharTable measure it from
 * SymbolIndex instead. After measuring, anchorRight becomes anchorX plus width unless fixRight is
 * true. setFontId, setWidth and setHeight do not measure, so the size stays as it is until a
 * measuring call runs.
 */
using System;
using System.Collections.Generic;

namespace MivoTro
{
	[Serializable]
	public class polLabel
	{
		private int anchorX;
		private int anchorY;
		/// <summary>
		/// Right edge. Every measurement and setWidth set it to anchorX plus width unless fixRight
		/// is true, and setAnchorX shifts it by the same amount as anchorX.
		/// </summary>
		private int anchorRight;
		private int anchorBottom;
		private int startX;
		private int startY;
		/// <summary>
		/// Width and height stay -1 until measured. Height is the largest glyph limX, while width
		/// counts limY + 1 columns per glyph plus spacing between glyphs.
		/// </summary>
		private int width;
		private int height;
		private int spacing;
		private int fontId; 
		public string text;
		public int SymbolIndex;
		/// <summary>
		/// Starts false. Of the constructors, only the copy constructor sets it, so the others
		/// always recompute anchorRight.
		/// </summary>
		public bool fixRight=false;
		public polFont pFont;
		/// <summary>
		/// Measurement searches this table's values, not its keys. A SortedDictionary enumerates
		/// keys in ascending order, so the smallest key wins when several keys share a value.
		/// </summary>
		public SortedDictionary<byte, byte> pKarNumEslemeTablosu;
		

		/// <summary>
		/// alignL, alignR and alignC exclude each other, and alignT and alignB exclude each other,
		/// as kept by the align methods. The free methods clear one flag only.
		/// </summary>
		private bool alignL;
		private bool alignR;
		private bool alignT;
		private bool alignB;
		private bool alignC;

		private int animationType = 0;

		/// <summary>
		/// Measures nothing and leaves pFont and the table null, so a measuring setter run on
		/// non-empty text needs both assigned first.
		/// </summary>
		public polLabel()
		{
			anchorY = anchorX = 0;			
			anchorBottom = anchorRight = 0;
			startY = startX = 0;
			
			height = width = -1;
			spacing = 1;
			
			fontId = 0;
			text = "";		

			alignL = false;
			alignR = false;
			alignT = false;
			alignB = false;
			alignC = false;

		}

		//initialize with another polLabel object
		public polLabel(polLabel inLabel)
		{
			anchorX = inLabel.getAnchorX();
			anchorY = inLabel.getAnchorY();
			startX = inLabel.getStartX();
			startY = inLabel.getStartY();
			width = height = -1; //can be modified by set'ers
			spacing = inLabel.getSpacing();			
			fontId = inLabel.getFontId();
			text = inLabel.getText();
			// The font is a new polFont built from the source's, but the table on the next line is
			// the same object, so changes to it reach both labels.
			pFont = new polFont(inLabel.pFont);
			pKarNumEslemeTablosu = inLabel.pKarNumEslemeTablosu;
			SymbolIndex = inLabel.SymbolIndex;
			fixRight = inLabel.fixRight;
			anchorRight = inLabel.getAnchorRight();
			anchorBottom = inLabel.getAnchorBottom();
			alignL = inLabel.getAlignLeft();
			alignR = inLabel.getAlignRight();
			alignT = inLabel.getAlignTop();
			alignB = inLabel.getAlignBottom();
			alignC = inLabel.getAlignCenter();
			animationType = inLabel.getAnimation();
			// Width and height are measured again here rather than copied.
			int len = text.Length;
			char[] ch = text.ToCharArray();
			Byte[] ascii = new Byte[len];

			for (int i = 0; i < len; i++)
			{
				// Each character becomes one byte through MainForm's converter, the form in which
				// table values are compared.
				ascii[i] = MainForm.windows_1254_unicode_CharToByte(ch[i].ToString());
			}
			Byte index = 0;	
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			for (int i = 0; i < len; i++)
			{
				// This is a reverse lookup on the table's values. A character with no entry is
				// measured as a space, key 32, as the preview draws it.
				index = 32;
				foreach (KeyValuePair<byte, byte> item in pKarNumEslemeTablosu)
				{
					if (item.Value == ascii[i])
					{
						index = item.Key;
						break;
					}
				}
				
				// Font slots start at key 32, so key 32 maps to slot 0. A symbol label is measured
				// from its SymbolIndex.
				polCharacter chr = (text == "@" && fontId == 15) ? pFont[SymbolIndex - 32] : pFont[index - 32];
				charLimX = chr.getLimX();
				charLimY = chr.getLimY();
				if (charLimX > canvasHeight)
					canvasHeight = charLimX;
				// Example: glyphs with limY 4 and 2 and spacing 1 add 6 and 4, so canvasWidth is
				// 10 and the width below is 9.
				canvasWidth += charLimY + 1 + spacing;
			}
			height = canvasHeight;
			// Subtracting spacing once drops the gap after the last glyph. Empty text gives height
			// 0 and a width equal to minus the spacing.
			width = canvasWidth - spacing;
			// A fixed right anchor is kept as copied; otherwise it follows the measured width.
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}


		/// <summary>
		/// Places the label at the origin with spacing 1.
		/// </summary>
		public polLabel(string inText, polFont inFont, int inFId, SortedDictionary<byte, byte> inDict)
		{
			anchorY = anchorX = 0;
			startY = startX = 0;
			height = width = -1;
			spacing = 1;
			fontId = inFId;
			text = inText;
			pFont = inFont;
			pKarNumEslemeTablosu = inDict;
			int len = text.Length;
			char[] ch = text.ToCharArray();
			Byte[] ascii = new Byte[len];
			for (int i = 0; i < len; i++)
			{
				ascii[i] = MainForm.windows_1254_unicode_CharToByte(ch[i].ToString());
			}
			Byte index = 0;	
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			for (int i = 0; i < len; i++)
			{
				index = 32;
				foreach (KeyValuePair<byte, byte> item in pKarNumEslemeTablosu)
				{
					if (item.Value == ascii[i])
					{
						index = item.Key;
						break;
					}
				}
				
				polCharacter chr = pFont[index - 32];
				charLimX = chr.getLimX();
				charLimY = chr.getLimY();
				if (charLimX > canvasHeight)
					canvasHeight = charLimX;
				canvasWidth += charLimY + 1 + spacing;
			}
			height = canvasHeight;
			width = canvasWidth - spacing;
			// fixRight still holds its initial false here, so anchorRight always follows the width
			// in this constructor.
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}
		
			

		public polLabel(int inx, int iny, string inText, polFont inFont, int inFId, SortedDictionary<byte, byte> inDict)
		{
			anchorX = inx;
			anchorY = iny;
			// Anchor and start begin at the same point.
			startX = inx;
			startY = iny;
			width = height = -1;
			spacing = 1;			
			fontId = inFId;
			text = inText;
			pFont = inFont;
			pKarNumEslemeTablosu = inDict;
			int len = text.Length;
			char[] ch = text.ToCharArray();
			Byte[] ascii = new Byte[len];
			for (int i = 0; i < len; i++)
			{
				ascii[i] = MainForm.windows_1254_unicode_CharToByte(ch[i].ToString());
			}
			Byte index = 0;	
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			for (int i = 0; i < len; i++)
			{
				index = 32;
				foreach (KeyValuePair<byte, byte> item in pKarNumEslemeTablosu)
				{
					if (item.Value == ascii[i])
					{
						index = item.Key;
						break;
					}
				}
				
				polCharacter chr = pFont[index - 32];
				charLimX = chr.getLimX();
				charLimY = chr.getLimY();
				if (charLimX > canvasHeight)
					canvasHeight = charLimX;
				canvasWidth += charLimY + 1 + spacing;
			}
			height = canvasHeight;
			width = canvasWidth - spacing;
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}


		public polLabel(int inx, int iny, int ins, string inText, polFont inFont, int inFId, SortedDictionary<byte, byte> inDict)
		{
			anchorX = inx;
			anchorY = iny;
			startX = inx;
			startY = iny;
			width = height = -1;
			// Only this constructor and setSpacing choose the spacing; the others use 1 or copy
			// it.
			spacing = ins;
			fontId = inFId;
			text = inText;
			pFont = inFont;
			pKarNumEslemeTablosu = inDict;
			int len = text.Length;
			char[] ch = text.ToCharArray();
			Byte[] ascii = new Byte[len];
			for (int i = 0; i < len; i++)
			{
				ascii[i] = MainForm.windows_1254_unicode_CharToByte(ch[i].ToString());
			}
			Byte index = 0;	
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			for (int i = 0; i < len; i++)
			{
				index = 32;
				foreach (KeyValuePair<byte, byte> item in pKarNumEslemeTablosu)
				{
					if (item.Value == ascii[i])
					{
						index = item.Key;
						break;
					}
				}
				
				polCharacter chr = pFont[index - 32];
				charLimX = chr.getLimX();
				charLimY = chr.getLimY();
				if (charLimX > canvasHeight)
					canvasHeight = charLimX;
				canvasWidth += charLimY + 1 + spacing;
			}
			height = canvasHeight;
			width = canvasWidth - spacing;
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}


		/// <summary>
		/// Builds a symbol label without any table lookup. The glyph at slot symbolIndex - 32 alone
		/// sets the size, so the width is that glyph's limY + 1.
		/// </summary>
		public polLabel(int symbolIndex, polFont inFont, SortedDictionary<byte, byte> inDict)
		{
			anchorY = anchorX = 0;
			startY = startX = 0;
			height = width = -1;
			spacing = 1;
			fontId = 15;
			text = "@";
			SymbolIndex = symbolIndex;
			pFont = inFont;
			pKarNumEslemeTablosu = inDict;
			
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			
			polCharacter chr = pFont[symbolIndex - 32];
			charLimX = chr.getLimX();
			charLimY = chr.getLimY();
			if (charLimX > canvasHeight)
				canvasHeight = charLimX;
			canvasWidth += charLimY + 1 + spacing;
			
			height = canvasHeight;
			width = canvasWidth - spacing;
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}
		
		

		public int getAnchorX() { return anchorX; }
		public int getAnchorY() { return anchorY; }
		public int getAnchorRight() { return anchorRight; }
		public int getAnchorBottom() { return anchorBottom; }
		public int getStartX() { return startX; }
		public int getStartY() { return startY; }
		public int getWidth(){ return width; }
		public int getHeight(){ return height; }
		public int getSpacing() { return spacing; }
		public int getFontId() { return fontId; }
		public string getText() { return text; }

		public bool getAlignRight() { return alignR; }
		public bool getAlignLeft() { return alignL; }
		public bool getAlignTop() { return alignT; }
		public bool getAlignBottom() { return alignB; }
		public bool getAlignCenter() { return alignC; }
		
	
		public int getAnimation()
		{
			return this.animationType;
		}
		public void setAnimation(int animation)
		{
			this.animationType = animation;
		}

		/// <summary>
		/// Keeps the distance to anchorRight even when fixRight is set. For example, anchorX 10 and
		/// anchorRight 30 moved to 5 give anchorRight 25.
		/// </summary>
		public void setAnchorX(int inx)
		{
			int width = anchorRight - anchorX;
			anchorX = inx;	
			anchorRight = inx + width;
						
		}
		public void setAnchorY(int iny)
		{
			anchorY = iny;
		}
		/// <summary>
		/// Sets the edge alone, leaving width and anchorX as they are. The next measurement
		/// overwrites it unless fixRight is true.
		/// </summary>
		public void setAnchorRight(int inR)
		{
			
			anchorRight = inR;
		}
		
		public void setStartX(int inx)
		{
			startX = inx;	
						
		}
		public void setStartY(int iny)
		{
			startY = iny;
		}
		
		
		public void setWidth(int inw) 
		{ 
			width = inw;
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}
		
		public void setHeight(int inh){ height = inh; }
		/// <summary>
		/// Re-measures with the new spacing. A symbol label has one glyph, so its width ends up as
		/// the glyph's limY + 1 whatever the spacing.
		/// </summary>
		public void setSpacing(int ins)
		{	
			spacing = ins;
			int len = text.Length;
			char[] ch = text.ToCharArray();
			Byte[] ascii = new Byte[len];
			for (int i = 0; i < len; i++)
			{
				ascii[i] = MainForm.windows_1254_unicode_CharToByte(ch[i].ToString());
			}

			Byte index = 0;	
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			polCharacter chr;

			if (text == "@" && fontId == 15)
			{
				chr = pFont[SymbolIndex - 32];
				charLimX = chr.getLimX();
				charLimY = chr.getLimY();
				if (charLimX > canvasHeight)
					canvasHeight = charLimX;
				canvasWidth += charLimY + 1 + spacing;
				height = canvasHeight;
				width = canvasWidth - spacing;
			}
			else
			{
				for (int i = 0; i < len; i++)
				{
					index = 32;
					foreach (KeyValuePair<byte, byte> item in pKarNumEslemeTablosu)
					{
						if (item.Value == ascii[i])
						{
							index = item.Key;
							break;
						}
					}

					chr = pFont[index - 32];
					charLimX = chr.getLimX();
					charLimY = chr.getLimY();
					if (charLimX > canvasHeight)
						canvasHeight = charLimX;
					canvasWidth += charLimY + 1 + spacing;
				}
				height = canvasHeight;
				width = canvasWidth - spacing;
			}
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}

		}
		/// <summary>
		/// Changes only the id. The size, including the symbol-label case, is recalculated at the
		/// next setSpacing or setFontCharTable.
		/// </summary>
		public void setFontId(int inf){ fontId = inf; }

		/// <summary>
		/// Each glyph's size depends on the font and the character table, so swapping either one
		/// means measuring again; a symbol label is measured from its SymbolIndex.
		/// </summary>
		public void setFontCharTable(polFont inFont, SortedDictionary<byte, byte> inDict)
		{
			pFont = inFont;
			pKarNumEslemeTablosu = inDict;
			int len = text.Length;
			char[] ch = text.ToCharArray();
			Byte[] ascii = new Byte[len];
			for (int i = 0; i < len; i++)
			{
				ascii[i] = MainForm.windows_1254_unicode_CharToByte(ch[i].ToString());
			}
			Byte index = 0;	
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			for (int i = 0; i < len; i++)
			{
				index = 32;
				foreach (KeyValuePair<byte, byte> item in pKarNumEslemeTablosu)
				{
					if (item.Value == ascii[i])
					{
						index = item.Key;
						break;
					}
				}
				
				// The symbol check sits inside the loop, so "@" with font id 15 measures just one
				// glyph.
				polCharacter chr = (text == "@" && fontId == 15) ? pFont[SymbolIndex - 32] : pFont[index - 32];
				charLimX = chr.getLimX();
				charLimY = chr.getLimY();
				if (charLimX > canvasHeight)
					canvasHeight = charLimX;
				canvasWidth += charLimY + 1 + spacing;
			}
			height = canvasHeight;
			width = canvasWidth - spacing;
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}
		/// <summary>
		/// Re-measures the new text with the current font and table, without the symbol-label case.
		/// </summary>
		public void setText(string intext)
		{
			text = intext;
			int len = text.Length;
			char[] ch = text.ToCharArray();
			Byte[] ascii = new Byte[len];
			for (int i = 0; i < len; i++)
			{
				ascii[i] = MainForm.windows_1254_unicode_CharToByte(ch[i].ToString());
			}
			Byte index = 0;	
			int charLimX;
			int charLimY;
			int canvasHeight = 0;
			int canvasWidth = 0;
			for (int i = 0; i < len; i++)
			{
				index = 32;
				foreach (KeyValuePair<byte, byte> item in pKarNumEslemeTablosu)
				{
					if (item.Value == ascii[i])
					{
						index = item.Key;
						break;
					}
				}
				polCharacter chr;
				// Keys above 175 read a slot 64 lower than elsewhere. For example, key 200 reads
				// slot 104, while key 175 reads slot 143.
				if (index <= 175)
					chr = pFont[index - 32];
				else
					chr = pFont[index - 32 - 64];
				charLimX = chr.getLimX();
				charLimY = chr.getLimY();
				if (charLimX > canvasHeight)
					canvasHeight = charLimX;
				canvasWidth += charLimY + 1 + spacing;
			}
			height = canvasHeight;
			width = canvasWidth - spacing;
			if (!fixRight)
			{
				anchorRight = anchorX + width;
			}
		}

		public void freeRight(){ alignR = false; }
		public void freeLeft(){ alignL = false; }
		public void freeTop(){ alignT = false; }
		public void freeBottom(){ alignB = false; }
		public void freeCenter() { alignC = false; }
		
		public void alignRight()
		{ 
			alignR = true;
			alignL = alignC = false;
		}
		public void alignLeft()
		{ 
			alignL = true;
			alignR = alignC = false;
		}
		public void alignTop()
		{ 
			alignT = true;
			alignB = false;
		}
		public void alignBottom()
		{ 
			alignB = true;
			alignT = false;
		}
		/// <summary>
		/// Center clears left and right but leaves the vertical flags as they are.
		/// </summary>
		public void alignCenter()
		{ 
			alignC = true;
			alignL = alignR = false;
		}

        public object Clone()
        {
            throw new System.Exception("polLabel .Clone() is not implemented..");
        }
	}
}
