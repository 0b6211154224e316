// Stand-in for Furion's DataValidation attribute (Furion is not served): only the validation type
// that the back end uses, AllowNullValue, which lets a property with no value pass.
using System.ComponentModel.DataAnnotations;

namespace Furion.DataValidation;

/// <summary>
/// Validation types.
/// </summary>
public enum ValidationTypes
{
    /// <summary>
    /// A property with no value passes.
    /// </summary>
    AllowNullValue
}

/// <summary>
/// Validates a property by the given validation types.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class DataValidationAttribute(params ValidationTypes[] validationTypes) : ValidationAttribute
{
    public ValidationTypes[] ValidationTypes { get; } = validationTypes;

    public override bool IsValid(object value) => value != null || ValidationTypes.Contains(Furion.DataValidation.ValidationTypes.AllowNullValue);
}
