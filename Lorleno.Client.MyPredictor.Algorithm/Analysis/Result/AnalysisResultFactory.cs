/*
 * Holds the mutable result types behind the analysis result interfaces. The factory makes an empty
 * AnalysisResult and numbered AnalysisYear objects; the caller fills a year's lists and cost
 * fields and appends the year with AddYear. The interface properties hand out the same lists the
 * mutable properties fill, so entries added later show through them. The maintenance, user and
 * environmental totals are summed anew on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Result
{
    /// <summary>
    /// Makes the result objects the engine fills.
    /// </summary>
    public class AnalysisResultFactory
    {
        public AnalysisResult CreateResult()
        {
            return new AnalysisResult();
        }

        public AnalysisYear CreateYear(int year)
        {
            return new AnalysisYear(year);
        }
    }

    public class AnalysisResult : IAnalysisResult
    {
        /// <summary>
        /// Years are kept in the order AddYear is called; nothing here sorts them or checks for a
        /// repeated year number.
        /// </summary>
        private readonly List<IAnalysisYear> _years = new List<IAnalysisYear>();

        public AnalysisResult()
        {
            // Set once, in local time, when the result is created.
            CreateDate = DateTime.Now;
        }

        public DateTime CreateDate { get; private set; }

        public IEnumerable<IAnalysisYear> Years
        {
            get { return _years; }
        }

        public void AddYear(IAnalysisYear year)
        {
            _years.Add(year);
        }
    }

    public class AnalysisYear : IAnalysisYear
    {
        /// <summary>
        /// All seven lists are created here and their setters are private, so they are not null and
        /// callers add to them instead of replacing them.
        /// </summary>
        public AnalysisYear(int year)
        {
            Year = year;
            ConditionList = new List<AnalysisAssetService>();
            TypeList = new List<AnalysisAssetType>();
            TreatmentList = new List<AnalysisAssetTreatment>();
            MetaList = new List<AnalysisAssetMeta>();
            UserList = new List<AnalysisAssetUser>();
            EnvironmentList = new List<AnalysisAssetEnvironment>();
            BenefitList = new List<AnalysisAssetBenefit>();
        }

        public int Year { get; private set; }
        public List<AnalysisAssetService> ConditionList { get; private set; }
        public List<AnalysisAssetType> TypeList { get; private set; }
        public List<AnalysisAssetTreatment> TreatmentList { get; private set; }
        public List<AnalysisAssetMeta> MetaList { get; private set; }
        public List<AnalysisAssetUser> UserList { get; private set; }
        public List<AnalysisAssetEnvironment> EnvironmentList { get; private set; }
        public List<AnalysisAssetBenefit> BenefitList { get; private set; }

        public IEnumerable<IAnalysisAssetService> Conditions { get { return ConditionList; } }
        public IEnumerable<IAnalysisAssetType> Types { get { return TypeList; } }
        public IEnumerable<IAnalysisAssetTreatment> Treatments { get { return TreatmentList; } }
        public IEnumerable<IAnalysisAssetMeta> Metas { get { return MetaList; } }
        public IEnumerable<IAnalysisAssetUser> Userc { get { return UserList; } }
        public IEnumerable<IAnalysisAssetEnvironment> Environments { get { return EnvironmentList; } }
        /// <summary>
        /// Benefits and treatments have no year total here.
        /// </summary>
        public IEnumerable<IAnalysisAssetBenefit> Benefits { get { return BenefitList; } }

        /// <summary>
        /// Summed on each read from the per-asset records, so an empty list gives 0.
        /// </summary>
        public double Maintenance { get { return MetaList.Sum(m => m.MaintenanceCost); } }
        public double UserCost { get { return UserList.Sum(u => u.UserCost); } }
        public double EnvironmentCost { get { return EnvironmentList.Sum(e => e.Cost); } }
        /// <summary>
        /// Unlike the three sums above, these two are stored values the caller sets; they stay 0 if
        /// it sets nothing.
        /// </summary>
        public double OperationalCost { get; set; }
        public double Surplus { get; set; }
    }

    /// <summary>
    /// Before and after values are stored separately; for year 0, FirstYear sets each pair to the
    /// same value.
    /// </summary>
    public class AnalysisAssetService : IAnalysisAssetService
    {
        public string UniqueAssetId { get; set; }
        public string ServiceName { get; set; }
        public int Value { get; set; }
        public int BeforeValue { get; set; }
        public double Sp { get; set; }
        public double SpBefore { get; set; }
        public double Dm { get; set; }
        public double DmBefore { get; set; }
    }

    public class AnalysisAssetType : IAnalysisAssetType
    {
        public string UniqueAssetId { get; set; }
        public string ServiceName { get; set; }
        public int Value { get; set; }
        public int BeforeValue { get; set; }
    }

    public class AnalysisAssetTreatment : IAnalysisAssetTreatment
    {
        public string UniqueAssetId { get; set; }
        public string TreatmentName { get; set; }
        public double Cost { get; set; }
    }

    public class AnalysisAssetMeta : IAnalysisAssetMeta
    {
        public string UniqueAssetId { get; set; }
        public double MaintenanceCost { get; set; }
    }

    public class AnalysisAssetUser : IAnalysisAssetUser
    {
        public string UniqueAssetId { get; set; }
        public double UserCost { get; set; }
    }

    public class AnalysisAssetEnvironment : IAnalysisAssetEnvironment
    {
        public string UniqueAssetId { get; set; }
        public string Name { get; set; }
        public string Group { get; set; }
        /// <summary>
        /// FirstYear sets this to the usage times the strategy's unit price for the parameter, or
        /// to 0 when the strategy has no setting for it.
        /// </summary>
        public double Cost { get; set; }
        public double Usage { get; set; }
    }

    public class AnalysisAssetBenefit : IAnalysisAssetBenefit
    {
        public string UniqueAssetId { get; set; }
        public double Benefit { get; set; }
        public double BenefitCost { get; set; }
    }
}
