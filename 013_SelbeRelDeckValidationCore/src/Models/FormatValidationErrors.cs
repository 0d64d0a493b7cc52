/*
 * Bundles a format name with the validation errors found for it, and renders both as one string.
 */
using System;
using System.Collections.Generic;

namespace SelbeRel.DeckValidation.Core.Models
{
    public class FormatValidationErrors
    {
        public string Format { get; }
        public IReadOnlyList<ValidationError> Errors { get; }

        public override string ToString()
        {
            var validationErrors = string.Join(",", Errors);
            return $"[{nameof(FormatValidationErrors)} Format={Format}, Errors={validationErrors}]";
        }

        public FormatValidationErrors(string format = "",
            IReadOnlyList<ValidationError> valErrs = null)
        {
            Format = format;
            // A null error list becomes an empty array, so Errors is never null; with no errors
            // ToString prints "Errors=]".
            Errors = valErrs ?? Array.Empty<ValidationError>();
        }
    }
}
