/*
 * Keeps an editable tree of budget records: a root, its simulations and their years. Each child
 * splits its parent's budget either as an amount or as a range in thousandths of the parent.
 * AddRecord makes the parent each child's IParentCallbackService, so a child asks the parent for
 * its cap and total and reports back when its own budget changes. The root uses a MockService
 * instead. Setting Budget or BudgetRange clamps the value, recomputes the other one, rescales the
 * subtree and notifies the parent, which refreshes its remaining budget and its children's shares.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis {
	/// <summary>
	/// Handler for the top of the tree. GetMaxRemaining returns decimal.MaxValue, which the caps
	/// treat as no limit, and the total is the record's own budget, so the root's range is measured
	/// against itself.
	/// </summary>
	public class MockService : IParentCallbackService {
		private readonly BaseRecordDisplay _record;
		public MockService(BaseRecordDisplay record) {
			_record = record;
		}
		public decimal GetMaxRemaining() {
			return decimal.MaxValue;
		}

		public decimal GetTotalBudget() {
			return _record.Budget;
		}

		void IParentCallbackService.ChildBudgetChanged() {
			_record.UpdateRemaining();
		}
	}
	/// <summary>
	/// Record implemented for UI editing
	/// </summary>
	public class BaseRecordDisplay : BaseBusinessObject, IParentCallbackService {
		/// <summary>
		/// Ranges are in thousandths, so 1000 is the whole parent budget.
		/// </summary>
		public const int MAX_RANGE = 1000;
		private decimal _remainingBudget;
		private decimal _actualBudget;
		private double  _innerPercentage;
		private int _budgetRange;
		private decimal _budget;
		public IParentCallbackService OffsetHandler { get; set; }

		public BindingList<BaseRecordDisplay> RecordList { get; private set; }

		public BaseRecordDisplay(decimal budget) {
			RecordList = new BindingList<BaseRecordDisplay>();
			_budget = budget;
		}

		/// <summary>
		/// A child's cap is built from this parent's unallocated budget.
		/// </summary>
		decimal IParentCallbackService.GetMaxRemaining() {
			return RemainingBudget;
		}
		decimal IParentCallbackService.GetTotalBudget() {
			return Budget;
		}

		void IParentCallbackService.ChildBudgetChanged() {
			UpdateRemaining();
			updateDirectChildrenInnerPercentage();
		}

		public struct Properties {
			public const string BudgetRange = "BudgetRange";
			public const string InnerPercentage = "InnerPercentage";

			public const string Budget = "Budget";
			public const string TotalBudget = "TotalBudget";
			public const string ActualBudget = "ActualBudget";
			public const string RemainingBudget = "RemainingBudget";
		}

		public decimal RemainingBudget {
			get { return _remainingBudget; }
			private set {
				SetValue(ref _remainingBudget, value, Properties.RemainingBudget);
			}
		}

		public decimal ActualBudget {
			get { return _actualBudget; }
			private set {
				SetValue(ref _actualBudget, value, Properties.ActualBudget);
			}
		}

		public double InnerPercentage {
			get { return _innerPercentage; }
			set {
				SetValue(ref _innerPercentage, value, Properties.InnerPercentage);
			}
		}

		public int BudgetRange {
			get { return _budgetRange; }
			set {
				int newRange = GetPossibleRange(value);

				// A false result from SetValue means no change, so nothing is recomputed or
				// propagated.
				if (!SetValue(ref _budgetRange, newRange, Properties.BudgetRange))
					return;

				calculateBudget();

				UpdateChildren();

				// OffsetHandler must already be set, through AddRecord or the root's constructor,
				// because both setters dereference it.
				OffsetHandler.ChildBudgetChanged();
			}
		}

		public decimal Budget {
			get { return _budget; }
			set {
				decimal newbudget = GetPossibleBudget(value);

				if (!SetValue(ref _budget, newbudget, Properties.Budget))
					return;

				calculatePercentage();

				UpdateChildren();

				OffsetHandler.ChildBudgetChanged();
			}
		}

		public void AddRecord(BaseRecordDisplay record) {
			record.OffsetHandler = this;
			RecordList.Add(record);
		}

		public void InitDistributionByBudget() {
			foreach (var rec in RecordList) {
				rec.InitDistributionByBudget();
			}
			UpdateRemaining();
			calculatePercentage();
			updateDirectChildrenInnerPercentage();
		}
		/// <summary>
		/// Recursive: each child keeps its range and recomputes its amount against this record's
		/// new budget, so range 250 under a budget of 4000 becomes 1000.
		/// </summary>
		public void UpdateChildren() {
			foreach (var rec in RecordList) {
				rec.calculateBudget();
				rec.UpdateChildren();
			}
			UpdateRemaining();
			updateDirectChildrenInnerPercentage();
		}

		public void UpdateInnerPercentage(decimal totalBudget) {
			// The share is taken of the siblings' sum, not of the parent's budget. Children of 300
			// and 200 get 0.6 and 0.4, and a zero sum gives 1.
			InnerPercentage = totalBudget == 0 ? 1 : (double)(Budget / totalBudget);
		}

		public void UpdateRemaining() {
			ActualBudget = RecordList.Sum(o => o.Budget);
			RemainingBudget = Budget - ActualBudget;
		}
		
		private void updateDirectChildrenInnerPercentage() {
			foreach (var rec in RecordList) {
				rec.UpdateInnerPercentage(ActualBudget);
			}
		}

		/// <summary>
		/// The cap is the parent's remaining budget plus this record's current amount. With 300
		/// remaining and a current budget of 200, the budget can grow to 500.
		/// </summary>
		public decimal GetPossibleBudget(decimal budget) {
			var peer = OffsetHandler.GetMaxRemaining();
			if(peer == decimal.MaxValue) {
				return budget;
			}

			var calBudget = peer + Budget;
			return Math.Min(budget, calBudget);
		}

		public int GetPossibleRange(int range) {
			var peer = OffsetHandler.GetMaxRemaining();
			if (peer == decimal.MaxValue) {
				return range;
			}
			var total = OffsetHandler.GetTotalBudget();

			var calBudget = peer + Budget;
			// The same cap in thousandths of the parent's total: 500 of a 1000 total gives range
			// 500. A zero total allows only 0.
			var possibleRange = (int)Math.Floor(total == 0 ? 0 : calBudget * MAX_RANGE / total);
			return Math.Min(range, possibleRange);
		}

		public decimal CalculateBudget(int range) {
			var total = OffsetHandler.GetTotalBudget();
			return total * range / MAX_RANGE;

		}

		private void calculatePercentage() {
			var total = OffsetHandler.GetTotalBudget();

			var percent = (int)Math.Floor(total == 0 ? MAX_RANGE : Budget * MAX_RANGE / total);
			// Writes the field directly, so the BudgetRange setter's clamping and propagation do
			// not run again.
			SetValue(ref _budgetRange, percent, Properties.BudgetRange);
		}

		private void calculateBudget() {
			var total = OffsetHandler.GetTotalBudget();

			// Floored to whole units, so range 333 gives 333 of a 1000 total but 3 of a 10 total.
			var result = Math.Floor(BudgetRange * total / MAX_RANGE);
			SetValue(ref _budget, result, Properties.Budget);
		}
	}
}
