// Stand-in for the client framework's row rules: a condition on a column of the current row and the control
// settings that follow it.
using System;
using System.Collections.Generic;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { NotEqual, NotNull }
    public enum SettingStyle { Enable }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action) => actions.Add(action);

        internal void Apply(EpiDataView view)
        {
            object current = view.HasRow ? view.dataView[view.Row][column] : DBNull.Value;
            bool holds = condition == RuleCondition.NotNull ? current != DBNull.Value : Convert.ToString(current) != Convert.ToString(value);
            foreach (var action in actions)
                action.Apply(holds);
        }
    }

    public class RuleAction
    {
        private EpiTransaction trans;
        private string binding;

        /// <summary>The controls bound to the binding ("View.Column") are enabled only while the rule holds.</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style) =>
            new RuleAction { trans = trans, binding = binding };

        internal void Apply(bool holds)
        {
            var parts = binding.Split('.');
            foreach (var control in ((EpiDataView)trans.EpiDataViews[parts[0]]).BoundControls(parts[1]))
                control.Enabled = holds;
        }
    }
}
