/*
 * Holds sixteen integer counts that all start at zero. They form three groups of five
 * (EC/AC/RC/GC/TC, the same five names with an O prefix, and the same five with an R prefix) plus
 * UI. Empty looks only at the five unprefixed counts. Clear resets all sixteen, while
 * ClearOverrides resets only the O-prefixed group. A caller can therefore clear the O-prefixed
 * values without touching anything that Empty or the R-prefixed counts depend on.
 */
using System;

namespace PlayDesignerData
{
    public class ADACountsType
    {
        /// <summary>
        /// EC, AC, RC, GC and TC are the only counts Empty inspects, so a nonzero value in any
        /// other field never makes Empty false.
        /// </summary>
        private int _EC = 0;
        public int EC
        {
            get { return _EC; }
            set { _EC = value; }
        }

        private int _AC = 0;
        public int AC
        {
            get { return _AC; }
            set { _AC = value; }
        }

        private int _RC = 0;
        public int RC
        {
            get { return _RC; }
            set { _RC = value; }
        }

        private int _GC = 0;
        public int GC
        {
            get { return _GC; }
            set { _GC = value; }
        }

        private int _TC = 0;
        public int TC
        {
            get { return _TC; }
            set { _TC = value; }
        }

        /// <summary>
        /// OEC through OTC are the only fields ClearOverrides resets, and Empty never reads them.
        /// </summary>
        private int _OEC = 0;
        public int OEC
        {
            get { return _OEC; }
            set { _OEC = value; }
        }

        private int _OAC = 0;
        public int OAC
        {
            get { return _OAC; }
            set { _OAC = value; }
        }

        private int _ORC = 0;
        public int ORC
        {
            get { return _ORC; }
            set { _ORC = value; }
        }

        private int _OGC = 0;
        public int OGC
        {
            get { return _OGC; }
            set { _OGC = value; }
        }

        private int _OTC = 0;
        public int OTC
        {
            get { return _OTC; }
            set { _OTC = value; }
        }

        /// <summary>
        /// Only Clear resets REC through RTC; ClearOverrides leaves them alone, and Empty ignores
        /// them.
        /// </summary>
        private int _REC = 0;
        public int REC
        {
            get { return _REC; }
            set { _REC = value; }
        }

        private int _RAC = 0;
        public int RAC
        {
            get { return _RAC; }
            set { _RAC = value; }
        }

        private int _RRC = 0;
        public int RRC
        {
            get { return _RRC; }
            set { _RRC = value; }
        }

        private int _RGC = 0;
        public int RGC
        {
            get { return _RGC; }
            set { _RGC = value; }
        }

        private int _RTC = 0;
        public int RTC
        {
            get { return _RTC; }
            set { _RTC = value; }
        }
   
        /// <summary>
        /// used to identify if a component is defined as an Urethane component
        /// </summary>
        private int _UI = 0;
        public int UI
        {
            get { return _UI; }
            set { _UI = value; }
        }

        /// <summary>
        /// Returns true if the EC, AC, RC, GC and TC counts are all zero.
        /// </summary>
        public bool Empty
        {
            get
            {
                // This uses non-short-circuit &, so all five getters run, but the result equals &&
                // because the getters have no side effects. For example, with EC=AC=RC=GC=TC=0 and
                // OEC=3, this returns true.
                if (EC == 0 & AC == 0 & RC == 0 & GC == 0 & TC == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Clears all the info in this structure
        /// </summary>
        public void Clear()
        {
            // Writes the backing fields directly and resets every field, including UI and both
            // prefixed groups, which ClearOverrides does not do.
            _EC = 0;
            _AC = 0;
            _RC = 0;
            _GC = 0;
            _TC = 0;
            _OEC = 0;
            _OAC = 0;
            _ORC = 0;
            _OGC = 0;
            _OTC = 0;
            _REC = 0;
            _RAC = 0;
            _RRC = 0;
            _RGC = 0;
            _RTC = 0;
            _UI = 0;
        }

        /// <summary>
        /// Resets only the five O-prefixed fields. The unprefixed counts, the R-prefixed counts and
        /// UI keep their values, so calling this never changes what Empty returns.
        /// </summary>
        public void ClearOverrides()
        {
            _OEC = 0;
            _OAC = 0;
            _ORC = 0;
            _OGC = 0;
            _OTC = 0;        
        }

    }
}
