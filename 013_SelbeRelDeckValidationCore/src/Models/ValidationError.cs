/*
 * Pairs an error type with its detail record; the parameterless constructor leaves Type as None
 * and Info at its default.
 */
namespace SelbeRel.DeckValidation.Core.Models
{
    public class ValidationError
    {
        public ValidationErrorInfo Info { get; }
        
        public ValidationErrorType Type { get; } = ValidationErrorType.None;

        public ValidationError()
        {
        }

        public ValidationError(ValidationErrorType type, ValidationErrorInfo info)
        {
            Type = type;
            Info = info;
        }

        public override string ToString()
        {
            return $"[{nameof(ValidationError)} type={Type},info={Info}";
        }
    }
}
