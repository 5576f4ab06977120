/*
 * Email data for a warning, with affected nodes, correlations, similar earlier warnings, a comment
 * and timing. It holds no logic, and every property is a plain setter filled in by whatever builds
 * the email.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Enums;
using Lorleno.Common.Models;

namespace Lorleno.Common.Mailing
{
	public class WarningModel : EmailModel
	{
		public Int32 AffectedNodeCount               { get; set; }
		public Dictionary<String, Dictionary<Int64, String>> AffectedNodes { get; set; }
		public Int64 Id                              { get; set; }
		public NodeComment Comment                   { get; set; }
		public NodeWithGroup CommentNode             { get; set; }
		public CorrelationModel[] Correlations       { get; set; }
		public String InitiatedGroupName             { get; set; }
		/// <summary>
		/// Null when no time for a similar earlier warning has been set.
		/// </summary>
		public DateTime? LastSimilarWarningTime      { get; set; }
		public EventLevel Level                      { get; set; }
		public Int32 NodeInGroupCount                { get; set; }
		public StatAlert PreviousWarning             { get; set; }
		public Int32 SimilarWarningCount             { get; set; }
		public Dictionary<String, StatTypeGroup> StatTypeGroups { get; set; }
		public DateTime StartTime                    { get; set; }
	}
}
