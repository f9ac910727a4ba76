/*
 * Keeps an ordered list of polLabel steps that callers build by appending or inserting and read
 * back by index or as a list, and reports whether any step has a nonzero animation.
 */
using System;
using System.Collections.Generic;

namespace MivoTro
{
    // This class contains a cycle of steps, typically a single cycle per presentation.

    [Serializable]
    public class polCycle
    {
        /// <summary>
        /// The list holds references, so the copy constructors make a new list that shares the same
        /// label objects.
        /// </summary>
        private List<polLabel> labels;
        public bool isInverted;

        public polCycle()
        {
            this.labels = new List<polLabel>();
        }

        public polCycle(List<polLabel> inList)
        {
            this.labels = new List<polLabel>(inList);
        }

        public polCycle(polCycle inCycle)
        {
            this.labels = new List<polLabel>(inCycle.getLabelList());
        }

        public List<polLabel> getLabelList()
        {
            // Returns the live list, so caller edits change this cycle; use getCopyOfLabelList for
            // a separate list.
            return labels;
        }

        public List<polLabel> getCopyOfLabelList()
        {
            return new List<polLabel>(labels);
        }

        public polLabel getLabel(int index)
        {
            return labels[index];
        }

        public polLabel getCopyOfLabel(int index)
        {
            return new polLabel(labels[index]);
        }

        public object Clone()
        {
            throw new Exception("polCycle .Clone() is not implemented..");
        }

        public void addLabel(polLabel inLabel)
        {
            labels.Add(inLabel);
        }

        public void addRange(List<polLabel> inRange)
        {
            labels.AddRange(inRange);
        }

        public void insertLabel(int index, polLabel inLabel)
        {
            // An index equal to the count appends; outside 0..count, List.Insert throws
            // ArgumentOutOfRangeException.
            labels.Insert(index, inLabel);
        }

        public void insertRange(int index, List<polLabel> inRange)
        {
            labels.InsertRange(index, inRange);
        }

        public bool containsAnimation()
        {
            // Stops at the first nonzero animation; an empty cycle returns false.
            foreach (polLabel polLab in labels)
            {
                if (polLab.getAnimation() != 0)
                    return true;
            }
            return false;
        }
    }
}
