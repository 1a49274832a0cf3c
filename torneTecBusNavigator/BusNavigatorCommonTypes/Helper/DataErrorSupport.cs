using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Helper
{
    /// <summary>
    /// The validation behind an IDataErrorInfo implementation: rules are added per property and
    /// run each time the property's error is asked for.
    /// </summary>
    public class DataErrorSupport
    {
        private readonly object instance;
        private readonly List<KeyValuePair<string, ValidationRuleDelegate>> rules = new List<KeyValuePair<string, ValidationRuleDelegate>>();

        /// <param name="instance">The object whose properties are checked; handed to every rule.</param>
        public DataErrorSupport(object instance)
        {
            this.instance = instance;
        }

        /// <summary>
        /// Adds a rule for the property that the expression reads, e.g. () => this.Name.
        /// </summary>
        public void AddValidationRule<T>(Expression<Func<T>> property, ValidationRuleDelegate rule)
        {
            Expression body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            if (!(body is MemberExpression member))
            {
                throw new ArgumentException("The expression must read a property.", nameof(property));
            }
            rules.Add(new KeyValuePair<string, ValidationRuleDelegate>(member.Member.Name, rule));
        }

        /// <summary>
        /// The error of the given property: the text of its first failing rule, or an empty text.
        /// </summary>
        public string this[string memberName]
        {
            get
            {
                foreach (KeyValuePair<string, ValidationRuleDelegate> entry in rules.Where(r => r.Key == memberName))
                {
                    string error = entry.Value(instance, memberName);
                    if (!string.IsNullOrEmpty(error))
                    {
                        return error;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The errors of all properties with rules, one a line; empty when everything is valid.
        /// </summary>
        public string Error
        {
            get
            {
                IEnumerable<string> errors = rules.Select(r => r.Key).Distinct()
                    .Select(name => this[name]).Where(error => error.Length > 0);
                return string.Join(Environment.NewLine, errors);
            }
        }
    }
}
