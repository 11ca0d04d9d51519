/*
 * Checks grid and report configuration and reports any broken rule through FaultException.If and
 * FaultException.IfNotNull. GridConfigValidator requires PreferredConcurrency to be null on the
 * primary node and on every non-null secondary host. It also caps the non-null secondary hosts at
 * the count it was built with. ReportConfigValidator requires a non-blank, existing XSL path
 * whenever a custom stylesheet is selected.
 */
using System.Linq;
using VCUtils;
using VCUtils.Throw;

namespace DalleTra.Validation
{
    /// <summary>
    /// Validations of grid config.
    /// </summary>
    public class GridConfigValidator : IValidate<GridConfig>
    {
        private readonly int _gridSecondaryCount;

        /// <summary>
        /// The count is the number of secondary nodes the licence allows.
        /// </summary>
        public GridConfigValidator(int gridSecondaryCount)
        {
            _gridSecondaryCount = gridSecondaryCount;
        }

        public static GridConfigValidator GetDefaultGridConfigValidator()
        {
            // Reads the licence's secondary count once. A later licence change is not seen by this
            // instance, because the value is held in a readonly field.
            return new GridConfigValidator(LicenceConfig.GetInstance().GridSecondaryCount);
        }

        public void Validate(GridConfig config)
        {
            // A null config skips every check.
            if (config != null)
            {
                ValidatePreferredConcurrency(config);
                // Null entries in SecondaryNodeHosts are not counted. Example: with a limit of 2,
                // the hosts [a, null, b, c] have three non-null entries and exceed the limit.
                FaultException.If(config.SecondaryNodeHosts != null && config.SecondaryNodeHosts.Count(h => h != null) > _gridSecondaryCount,
                    "The licence allows no more than " + _gridSecondaryCount + " secondary nodes.");
            }
        }

        private void ValidatePreferredConcurrency(GridConfig config)
        {
            FaultException.IfNotNull(config.PrimaryNodeHostPreferredConcurrency, "PreferredConcurrency must be null for the primary node.");

            if (config.SecondaryNodeHosts != null)
            {
                foreach(var host in config.SecondaryNodeHosts )
                {
                    if (host != null)
                    {
                        FaultException.IfNotNull(host.PreferredConcurrency, "PreferredConcurrency must be null for the secondary nodes.");       
                    }
                }
            }
        }
    }

    public class ReportConfigValidator : IValidate<ReportConfig>
    {
        /// <summary>
        /// File existence is checked through this injected IFile rather than the file system
        /// directly.
        /// </summary>
        private IFile _file;
        public ReportConfigValidator(IFile file)
        {
            _file = file;
        }

        public void Validate(ReportConfig config)
        {
            FaultException.If(HasCustomXslFileSelectedButNoPathSpecified(config), "When specifying a custom XSL file, the path to the stylesheet must be specified too.");
            FaultException.If(HasCustomXslFileSelectedButNoFileFound(config), "A custom XSL file has been selected, but the file path cannot be found.");
        }

        private bool HasCustomXslFileSelectedButNoFileFound(ReportConfig config)
        {
            // Only a Custom selection triggers the existence check. Default and Template pass
            // whatever ReportXslFile holds.
            return (config.ReportXslFileDefaultOrCustom == DefaultOrCustomType.Custom && !_file.Exists(config.ReportXslFile));
        }

        private bool HasCustomXslFileSelectedButNoPathSpecified(ReportConfig config)
        {
            // IsNullOrWhiteSpace treats null, empty and all-space paths alike, so "   " counts as
            // missing.
            return (config.ReportXslFileDefaultOrCustom == DefaultOrCustomType.Custom && string.IsNullOrWhiteSpace(config.ReportXslFile));
        }
            
    }
}
