/*
 * Stores one glyph as a 32 by 32 grid of bits and converts between that grid and packed bytes,
 * most significant bit first. Bytes are unpacked down a column or along a row, and the two packers
 * read the grid back in the matching orders. The packers size their output from limX and limY,
 * which callers must set. The initial limits of -1 give an empty list.
 */
using System;
using System.Collections.Generic;

namespace MivoTro
{
	[Serializable]
	public class polCharacter
	{
		private const int DEFAULT_CHAR_DIM = 32;
		private bool[][] matrix;

		private short xDim;
		private short yDim;

		private short limX; // boolean "1" lerin kullanıldığı max x koordinatı
		private short limY; // boolean "1" lerin kullanıldığı max y koordinatı

		public polCharacter()
		{
			xDim = yDim = DEFAULT_CHAR_DIM;
			limX = limY = -1;
			matrix = new bool[xDim][];
			for (int i = 0; i < xDim; i++)
			{
				matrix[i] = new bool[yDim];
				for (int j = 0; j < yDim; j++)
				{
					matrix[i][j] = false;
				}
			}
		}

		public polCharacter(polCharacter inputChar)
		{
			xDim = yDim = DEFAULT_CHAR_DIM;
			limX = inputChar.getLimX();
			limY = inputChar.getLimY();
			matrix = new bool[xDim][];
			for (int i = 0; i < xDim; i++)
			{
				matrix[i] = new bool[yDim];
				for (int j = 0; j < yDim; j++)
				{
					matrix[i][j] = inputChar[i,j];
				}
			}
		
		}

		public void setXDim(short newXDim) { xDim = newXDim; }
		public short getXDim(){return xDim;}
		public void setYDim(short newYDim) { yDim = newYDim; }
		public short getYDim(){return yDim;}
		public void setLimX(short newLimX) { limX = newLimX; }
		public short getLimX(){return limX;}
		public void setLimY(short newLimY) { limY = newLimY; }
		public short getLimY(){return limY;}

		public bool this[int row, int column]
		{
			get
			{
				return matrix[row][column];
			}
			set
			{
				matrix[row][column] = value;
			}
		}
		
		/// <summary>
		/// Writes bit 7 of input at row rowInd and bit 0 at rowInd + 7. For example, 0x81 sets both
		/// end rows and clears the six between. A write past the grid is caught and returns false.
		/// The limits are not updated.
		/// </summary>
		public bool fillByteInsideCol(byte input, int rowInd, int colInd)
		{
			try
			{
				int pwr, div;
				int boolVal;
				for (int i = 0; i < 8; i++)
				{
					pwr		= Convert.ToInt32(Math.Pow(2, i));
					div		= Convert.ToInt32(input) / pwr;
					boolVal = div % 2;
					bool val;
					if(boolVal == 0)
						val = false;
					else
						val = true;
					matrix[rowInd + 7 - i][colInd] = val;
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Does the same unpacking along row rowInd, starting at column colInd.
		/// </summary>
		public bool fillByteInsideRow(byte input, int rowInd, int colInd)
		{
			try
			{
				int pwr, div;
				int boolVal;
				for (int i = 0; i < 8; i++)
				{
					pwr		= Convert.ToInt32(Math.Pow(2, i));
					div		= Convert.ToInt32(input) / pwr;
					boolVal = div % 2;
					bool val;
					if(boolVal == 0)
						val = false;
					else
						val = true;
					matrix[rowInd][colInd + 7 - i] = val;
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Packs column by column: for each second index up to limY, it builds limX / 8 + 1 bytes
		/// from the first index. For example, limX 9 and limY 4 give 2 bytes per column and 10
		/// bytes in all.
		/// </summary>
		public List<byte> getByteArray()
		{
			int byteSizeX = limX / 8 + 1;
			int byteSizeY = limY + 1;

			List <byte> list = new List<byte>();

			for (int i = 0; i < byteSizeY; i++)
			{
				for (int j = 0; j < byteSizeX; j++)
				{
					byte value = 0;
					for (int k = 0; k < 8; k++)
					{
						value += Convert.ToByte(
							Math.Pow(2, 7 - k) *
							Convert.ToByte(this.matrix [j * 8 + k][i]));
					}
					list.Add(value);
				}
			}
			return list;
		}

		/// <summary>
		/// Packs in row order: each first index up to limX yields limY / 8 + 1 bytes read along the
		/// second index.
		/// </summary>
		public List<byte> getByteArray_RowDom()
		{
			int byteSizeX = limX + 1;
			int byteSizeY = limY / 8 + 1;			

			List<byte> list = new List<byte>();

			for (int i = 0; i < byteSizeX; i++)
			{
				for (int j = 0; j < byteSizeY; j++)
				{
					byte value = 0;
					for (int k = 0; k < 8; k++)
					{
						value += Convert.ToByte(
							Math.Pow(2, 7 - k) *
							Convert.ToByte(this.matrix[i][j * 8 + k]));
					}
					list.Add(value);
				}
			}
			return list;
		}

	}

}
