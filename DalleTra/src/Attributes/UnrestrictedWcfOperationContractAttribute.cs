using System;

namespace DalleTra.Attributes
{
    /// <summary>
    /// Attribute class for adding attribute to ignore to licence checking in LicenceFilter.
    /// Used for methods that are not expecting a licence to be fully sane.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class UnrestrictedWcfOperationContractAttribute : Attribute
    {       
    }
}
