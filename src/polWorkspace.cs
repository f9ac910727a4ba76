using System;
using System.Collections.Generic;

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

		public void saveToFile(string fileName)
		{
			throw new NotImplementedException();
		}

		public void saveToFile_150L(string fileName)
		{
			throw new NotImplementedException();
		}

		public bool parseFromFile(string fileName)
		{
			throw new NotImplementedException();
		}

		public void saveCILToFile(string fileName)
		{
			throw new NotImplementedException();
		}

		public bool parseCILFile(string fileName)
		{
			throw new NotImplementedException();
		}

		public bool parseCILFile(string fileName, int start, int end)
		{
			throw new NotImplementedException();
		}

		public void saveDestinationList(string fileName)
		{
			throw new NotImplementedException();
		}

		public bool parseDestinationList(string fileName)
		{
			throw new NotImplementedException();
		}

		public void saveMessagesToFile(string fileName)
		{
			throw new NotImplementedException();
		}

		public bool readMessageList(string fileName)
		{
			throw new NotImplementedException();
		}

		public void WritePanel0(string fileName)
		{
			throw new NotImplementedException();
		}

		public bool ReadPanel0(string fileName)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
