/*
 * Holds one destination: an index, a list of polCycle objects and a control-unit string laid out
 * as three fixed-width fields of 4, 12 and 12 characters. Unless a cycle list is passed in, the
 * constructors seed the list with a single default polCycle and give cuString a blank value.
 * createCuString builds the whole string from three parts, updateCuString replaces one field and
 * keeps the other two, and getPartialCuString reads one field back by the same offsets.
 */
using System;
using System.Collections.Generic;

namespace MivoTro
{
    [Serializable]
    public class polDestination
    {
        // Member Variables

        // Destination Index
        private int index;

        // Destination Cycle List
        private List<polCycle> cycles;

        // Control Unit String
        private string cuString;

        // Toggle AutoCU vs Character String
        public bool cuAuto;

        #region Constructors

        // Default Constructor

        public polDestination()
        {
            cycles = new List<polCycle>();
            cycles.Add(new polCycle());
            // Start with a blank control-unit string so the field readers have text to slice
            // before any CU string is set.
            cuString = "                            ";
            index = -1;
            cuAuto = true;
        }

        /// <summary>
        /// cuAuto is not assigned here, so it keeps the bool default of false, unlike the
        /// parameterless constructor.
        /// </summary>
        public polDestination(int ind)
        {
            cycles = new List<polCycle>();
            cycles.Add(new polCycle());
            cuString = "                            ";
            index = ind;
        }

        public polDestination(polDestination inDest)
        {
            // The new list holds the same polCycle objects as the source, so edits to a cycle show
            // in both destinations, while adding or removing cycles does not.
            cycles = new List<polCycle>(inDest.getCopyOfCycleList());
            cuString = inDest.getCuString();
            index = inDest.getIndex();
            cuAuto = inDest.cuAuto;
        }

        public polDestination(polDestination inDest, int ind)
        {
            cycles = new List<polCycle>(inDest.getCycleList());
            cuString = inDest.getCuString();
            index = ind;
            cuAuto = inDest.cuAuto;
        }

        /// <summary>
        /// index and cuAuto are not assigned here, so they stay at 0 and false.
        /// </summary>
        public polDestination(List<polCycle> inList)
        {
            cycles = new List<polCycle>(inList);
            cuString = "                            ";
        }

        public polDestination(string inString)
        {
            cycles = new List<polCycle>();
            cycles.Add(new polCycle());
            cuString = inString;
        }

        public polDestination(List<polCycle> inList, string inString)
        {
            cycles = new List<polCycle>(inList);
            cuString = inString;
        }



        #endregion

        #region Accessors

        public int getIndex()
        {
            return index;
        }

        public List<polCycle> getCycleList()
        {
            // Returns the live list, so changes made by the caller change this destination.
            return cycles;
        }

        public List<polCycle> getCopyOfCycleList()
        {
            // The list is new but its elements are the stored cycle objects.
            return new List<polCycle>(cycles);
        }

        public polCycle getCycle(int index)
        {
            return cycles[index];
        }

        /// <summary>
        /// Builds the result with polCycle's constructor that takes a polCycle, instead of handing
        /// out the stored object.
        /// </summary>
        public polCycle getCopyOfCycle(int index)
        {
            return new polCycle(cycles[index]);
        }

        public string getCuString()
        {
            return cuString;
        }

        #endregion

        #region Mutators

        public void setIndex(int ind)
        {
            index = ind;
        }

        public void setCuString(string ins)
        {
            cuString = ins;
        }

        public void addCycle(polCycle inCycle)
        {
            cycles.Add(inCycle);
        }

        public void addRange(List<polCycle> inRange)
        {
            cycles.AddRange(inRange);
        }

        public void insertCycle(int index, polCycle inCycle)
        {
            cycles.Insert(index, inCycle);
        }

        public void insertRange(int index, List<polCycle> inRange)
        {
            cycles.InsertRange(index, inRange);
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Works like getCycle, and the setter replaces the cycle at that position; an out-of-range
        /// index throws.
        /// </summary>
        public polCycle this[int index]
        {
            get
            {
                return cycles[index];
            }
            set
            {
                cycles[index] = value;
            }
        }

        #endregion

        /// <summary>
        /// Each part is padded with spaces, then cut to its width, so the result is always 28
        /// characters; for example "AB" becomes "AB  " and a 15-character second part keeps only
        /// its first 12.
        /// </summary>
        public void createCuString(string str1, string str2, string str3)
        {

            int numSpaces;
            // first 4 characters
            numSpaces = 4 - str1.Length;
            for (int i = 0; i < numSpaces; i++)
            {
                str1 += " ";
            }

            // second 12 characters
            numSpaces = 12 - str2.Length;
            for (int i = 0; i < numSpaces; i++)
            {
                str2 += " ";
            }

            // third 12 characters
            numSpaces = 12 - str3.Length;
            for (int i = 0; i < numSpaces; i++)
            {
                str3 += " ";
            }

            cuString = str1.Substring(0, 4) + str2.Substring(0, 12) + str3.Substring(0, 12);

        }

        // Update CU String
        // Updates Only Portions of cuString based on strType (0 - firstStr; 1 - secondStr; 2 - thirdStr)

        public void updateCuString(string inStr, int strType)
        {
            // Before padding and cutting, cuString must be at least 28 characters, or the
            // substrings below throw; any strType other than 0, 1 or 2 leaves cuString unchanged.
            int numSpaces;

            switch (strType)
            {
                case 0:
                    numSpaces = 4 - inStr.Length;
                    for (int i = 0; i < numSpaces; i++)
                    {
                        inStr += " ";
                    }
                    // Keeps everything after the first 4 characters, whatever its length.
                    cuString = inStr.Substring(0, 4) + cuString.Substring(4, cuString.Length - 4);
                    break;
                case 1:
                    numSpaces = 12 - inStr.Length;
                    for (int i = 0; i < numSpaces; i++)
                    {
                        inStr += " ";
                    }
                    // Rebuilds the string as the old first field, the new middle field and the old
                    // characters 16 to 27.
                    cuString = cuString.Substring(0, 4) + inStr.Substring(0, 12) + cuString.Substring(16, 12);
                    break;
                case 2:
                    numSpaces = 12 - inStr.Length;
                    for (int i = 0; i < numSpaces; i++)
                    {
                        inStr += " ";
                    }
                    // Anything past character 28 in the old string is dropped here.
                    cuString = cuString.Substring(0, 16) + inStr.Substring(0, 12);
                    break;
                
            }

        }

        public string getPartialCuString(int strType)
        {
            switch (strType)
            {
                case 0:
                    return cuString.Substring(0, 4);
                case 1:
                    return cuString.Substring(4, 12);
                case 2:
                    return cuString.Substring(16, 12);
                // An unknown strType returns the first field.
                default:
                    return cuString.Substring(0, 4);
                    
            }
        }
    }
}
