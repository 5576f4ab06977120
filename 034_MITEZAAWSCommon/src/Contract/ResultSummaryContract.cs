/*
 * Holds a result summary: yearly cost values, yearly OSI entries with NM and an asset count, and a
 * version string stamped at construction.
 */
using System;
using System.Collections.Generic;

namespace MITEZA.AWS.Common.Contract
{
    public class ResultSummaryContract
    {
        public ResultSummaryContract()
        {
            Costs = new List<YearlyContract>();
            OSI = new List<YearlyOsiContract>();
            // Records the result version current when the object is built, for example "0.18.0"
            // from VERSION's RESULT constants. A setter can still overwrite it.
            Version = VERSION.RESULT_LATEST();
        }

        public string Version { get; set; }
        public IList<YearlyContract> Costs { get; set; }
        public IList<YearlyOsiContract> OSI { get; set; }

    }

    public class YearlyContract
    {
        public int Year { get; set; }
        public double Value { get; set; }
    }

    public class YearlyOsiContract
    {
        public int Year { get; set; }
        public double NM { get; set; }
        public double AssetCount { get; set; }        
    }
}
