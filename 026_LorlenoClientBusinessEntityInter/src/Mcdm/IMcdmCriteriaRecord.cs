/*
 * Holds the score that one MCDM project gets for one criterion. Project and Criteria are get-only,
 * so a record stays tied to its pair and only Score changes.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Mcdm {
    public interface IMcdmCriteriaRecord
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        string ShortDescription { get; }

        int Score { get; set; }

        IMcdmProjectRecord Project { get; }

        IMcdmCriteriaIdentity Criteria { get; }
    }

    public struct McdmCriteriaRecordProperties {
        public const string Project = "Project";

        public const string Criteria = "Criteria";

        public const string Score = "Score";
    }
}
