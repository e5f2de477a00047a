// Stand-in for the MvvmValidation package (ValidationHelper, RuleResult, ValidationResult, ValidationError): rules keyed by the property they check.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace MvvmValidation
{
    public class RuleResult
    {
        public bool IsValid { get; private set; }
        public string ErrorText { get; private set; }

        public static RuleResult Valid() => new RuleResult { IsValid = true };

        public static RuleResult Invalid(string error) => new RuleResult { IsValid = false, ErrorText = error };

        public static RuleResult Assert(bool condition, string errorMessage) => condition ? Valid() : Invalid(errorMessage);
    }

    public class ValidationError
    {
        public ValidationError(string errorText, object target)
        {
            ErrorText = errorText;
            Target = target;
        }

        /// <summary>The name of the property the failed rule checks.</summary>
        public object Target { get; }
        public string ErrorText { get; }

        public override string ToString() => ErrorText;
    }

    public class ValidationErrorCollection : Collection<ValidationError>
    {
    }

    public class ValidationResult
    {
        public ValidationResult(ValidationErrorCollection errors) => ErrorList = errors;

        public ValidationErrorCollection ErrorList { get; }
        public bool IsValid => ErrorList.Count == 0;

        public override string ToString() => string.Join(Environment.NewLine, ErrorList.Select(e => e.ErrorText));
    }

    public class ValidationHelper
    {
        private readonly List<(string Target, Func<RuleResult> Rule)> rules = new List<(string, Func<RuleResult>)>();

        public void AddRule<T>(Expression<Func<T>> targetProperty, Func<RuleResult> validateDelegate)
        {
            var body = targetProperty.Body is UnaryExpression u ? u.Operand : targetProperty.Body;
            rules.Add(((body as MemberExpression)?.Member.Name ?? body.ToString(), validateDelegate));
        }

        public void AddRule(string targetName, Func<RuleResult> validateDelegate) => rules.Add((targetName, validateDelegate));

        public void RemoveAllRules() => rules.Clear();

        public ValidationResult ValidateAll()
        {
            var errors = new ValidationErrorCollection();
            foreach (var (target, rule) in rules.ToList())
            {
                var result = rule();
                if (result != null && !result.IsValid)
                    errors.Add(new ValidationError(result.ErrorText, target));
            }
            return new ValidationResult(errors);
        }

        public Task<ValidationResult> ValidateAllAsync() => Task.Run(ValidateAll);
    }
}
