/*
 * Lists log entry kinds, each with an uppercase text label in a Description attribute.
 */
namespace RenraNix.LoggingUtility.Enums;

public enum LoggingType
{
    /// <summary>
    /// As the first member, Empty is 0, the default of an unset LoggingType.
    /// </summary>
    [System.ComponentModel.Description("EMPTY")]
    Empty,

    [System.ComponentModel.Description("DEBUG")]
    Debug,

    [System.ComponentModel.Description("ERROR")]
    Error,

    [System.ComponentModel.Description("SOFT ERROR")]
    SoftError,

    [System.ComponentModel.Description("HARD ERROR")]
    HardError
}
