/*
 * Builds a snapshot of licence state by calling functions exported from the native licensing.dll
 * through P/Invoke, and exposes that snapshot as a data contract. GetInstance builds the snapshot
 * on first use and returns the cached object afterwards. InitialiseFromObratia rebuilds it on
 * demand: it copies each native value into a field, composes an HTML summary of licensed options
 * and prints a short licence report to the console. DoRefreshLicence only asks the native library
 * to refresh, so a caller wanting the new values must call InitialiseFromObratia afterwards.
 * Deinitialise releases the native side and leaves the cached snapshot in place.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace DalleTra
{
    [DataContract( Namespace = "http://www.quamero.com/services" )]
	public class LicenceConfig
	{
		/// <summary>
		/// Cached licence snapshot; built on first GetInstance and replaced on every
		/// InitialiseFromObratia call. Access is not locked.
		/// </summary>
		private static LicenceConfig instance;

		[DataMemberAttribute( Order = 0 )]
		public int Concurrency;

		[DataMemberAttribute( Order = 1 )]
		public string Options;
		
		/// <summary>
		/// Copied from IsLicenceOk; it decides whether WriteLicenceDetails prints the summary or
		/// the error line.
		/// </summary>
		[DataMemberAttribute( Order = 2 )]
		public bool LicenceOk;

		[DataMemberAttribute( Order = 3 )]
		public bool GridPrimary;
		
		[DataMemberAttribute( Order = 4 )]
		public bool GridSecondary;
		
		/// <summary>
		/// Used as the node count both in the grid block of Options and in the console report.
		/// </summary>
		[DataMemberAttribute( Order = 5 )]
		public int GridSecondaryCount;

        [DataMemberAttribute( Order = 6 )]
        public bool Trial;

        [DataMemberAttribute( Order = 7 )]
        public string OptionsShort;

        [DataMemberAttribute( Order = 8 )]
        public bool EncodeLicensed;

        [DataMemberAttribute( Order = 9 )]
        public string ProductName;

        [DataMemberAttribute( Order = 10 )]
        public bool Post;

        [DataMemberAttribute( Order = 11 )]
        public string SerialNumber;

        [DataMemberAttribute( Order = 12 )]
        public string TrialExpiry;

        [DataMemberAttribute( Order = 13 )]
        public string SupportExpiry;

        [DataMemberAttribute( Order = 14 )]
        public string LicenceExpiry;

        [DataMemberAttribute( Order = 15 )]
        public string ProductVersion;

		/// <summary>
		/// Every import here uses the cdecl convention, so the native exports must be declared the
		/// same way.
		/// </summary>
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		private static extern int RefreshLicence();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		private static extern int GetConcurrency();

		/// <summary>
		/// LPStr return values are marshalled as single-byte ANSI strings.
		/// </summary>
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string GetSerialNumber();
		
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string GetLicenceExpiry();
		
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string GetTrialExpiry();
		
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string GetSupportExpiry();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string GetPartNumbers();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string GetPartNumbersShort();

		/// <summary>
		/// U1 marshals the return as a one-byte bool rather than the default four-byte Win32 BOOL.
		/// </summary>
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.U1 )]
		private static extern bool IsTrial();
		
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.U1 )]
		private static extern bool IsPost();
		
		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.U1 )]
		private static extern bool IsGridPrimary();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.U1 )]
		private static extern bool IsGridSecondary();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		private static extern int GetGridSecondaryCount();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.U1 )]
		private static extern bool IsLicenceOk();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.U1 )]
		private static extern bool IsEncodeLicensed();

		[DllImport( "licensing.dll", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string GetErrorMessage();

		/// <summary>
		/// EntryPoint binds the native Deinitialise export under another name, since a second
		/// static void Deinitialise() would clash with the public method below.
		/// </summary>
		[DllImport( "licensing.dll", EntryPoint = "Deinitialise", CallingConvention = CallingConvention.Cdecl )]
		private static extern void Deinit();

        /// <summary>
        /// Refresh the underlying licence system.
        /// </summary>
        public int DoRefreshLicence()
        {
            // Returns the native code unchanged and does not update any field of this object.
            return RefreshLicence();
        }

        /// <summary>
        /// Retrieve a value from the registry.
        /// </summary>
		private static string GetQuameroRegistryValue( string name, string def )
		{
			return (string)Registry.GetValue( "HKEY_LOCAL_MACHINE\\SOFTWARE\\Quamero", name, def ) ?? def;
		}

        /// <summary>
        /// Create the licence instance with some 'constant' values
        /// </summary>
		private static LicenceConfig CreateInstance()
		{
            // Only the product name and version are fixed here; InitialiseFromObratia fills every
            // other field.
            return new LicenceConfig()
                   {
                            ProductName = "Quameroer",
                            ProductVersion = "8.2.4"
                   };
		}
		
		public static LicenceConfig GetInstance()
		{
		
			if ( instance == null )
			{
                // The native library is queried only once per process unless InitialiseFromObratia
                // is called again directly.
                InitialiseFromObratia();
			}
			
			return instance;
		}
		
		public static void Deinitialise()
		{
			// Does not clear instance, so GetInstance keeps returning the last snapshot
			// afterwards.
			Deinit();			
		}
		
		public static void InitialiseFromObratia()
		{
			// The new object replaces the cache before any field is filled, and the rest of the
			// method fills it in place.
			instance = CreateInstance();
			
			bool ok = IsLicenceOk();
			
			// The native error text is fetched only when the licence check fails; otherwise it
			// stays empty.
			string errorMessage = ok ? string.Empty : GetErrorMessage();
            
            instance.OptionsShort = GetPartNumbersShort();
			instance.Concurrency = GetConcurrency();
			instance.GridPrimary = IsGridPrimary();
			instance.GridSecondary = IsGridSecondary();
			instance.GridSecondaryCount = GetGridSecondaryCount();
            instance.Trial = IsTrial();
			instance.LicenceOk = ok;
            instance.EncodeLicensed = IsEncodeLicensed();
            instance.Post = IsPost();
            instance.SerialNumber = GetSerialNumber();
            instance.TrialExpiry = GetTrialExpiry();
            instance.LicenceExpiry = GetLicenceExpiry();
            instance.SupportExpiry = GetSupportExpiry();

			// Options is built from HTML blocks, each ending with a '|' separator, in a fixed
			// order: licence expiry, support, trial, grid, then the native part numbers.
			instance.Options = "";            
            // The time-limited block is written only when the expiry text is non-empty, and the
            // word 'expired' in the native text switches it to the red warning line. Example: for
            // expiry text E without 'expired', the block reads 'Time limited full license'
            // followed by 'License valid until E'.
            if ( instance.LicenceExpiry != "" )
            {
                instance.Options += "<div class='partnumber'>Time limited full license</div><ul>";
                
                if ( instance.LicenceExpiry.Contains( "expired" ) )
                {
                    instance.Options += "<li class='suboption' style='font-weight: bold; color: rgb(255, 80, 80);'>License has expired</li>";
                }
                else
                {
                    instance.Options += "<li class='suboption'>License valid until " + instance.LicenceExpiry + "</li>";
                }
                
                instance.Options += "</ul></div>|";
            }
            if ( instance.SupportExpiry != "" )
            {
                instance.Options += "<div class='partnumber'>Quameroer support</div><ul>";

                if ( instance.SupportExpiry.Contains( "expired" ) )
                {
                    // In the expired case the native text itself follows the label, in place of a
                    // fixed message.
                    instance.Options += "<li class='suboption' style='font-weight: bold; color: rgb(255, 80, 80);'>Maintenance and support " + instance.SupportExpiry + "</li>";
                }
                else
                {
                    instance.Options += "<li class='suboption'>Maintenance and support valid until " + instance.SupportExpiry + "</li>";
                }
                
                instance.Options += "</ul></div>|";
            }
            if ( instance.Trial )
            {
                instance.Options += "<div class='partnumber'>Trial license</div><ul>";

                // Unlike the other expiry checks, this one also treats null as missing.
                if ( string.IsNullOrEmpty( instance.TrialExpiry ) )
                {
                    instance.Options += "<li class='suboption'>Trial expiry unknown</li>";
                }
                else
                {
                    if ( instance.TrialExpiry.Contains( "expired" ) )
                    {
                        instance.Options += "<li class='suboption' style='font-weight: bold; color: rgb(255, 80, 80);'>Trial " + instance.TrialExpiry + "</li>";
                    }
                    else
                    {
                        instance.Options += "<li class='suboption'>Trial expires " + instance.TrialExpiry + "</li>";
                    }
                }

                instance.Options += "<li class='suboption'>Re-encoded video will be watermarked</li>"
                                  + "<li class='suboption'>Some options will be unavailable</li>"
                                  + "<li class='suboption'>See the help for details on <a href=\"help/help.html#wbLimitations\" target=\"_blank\">trial limitations</a> and <a href=\"help/help.html#wbApp_License_Options\" target=\"_blank\">purchasable options</a>.</li></ul></div>|";
            }
            // Example: a primary licence with GridSecondaryCount 4 adds a CK-GRID block reading
            // 'Grid with 4 total nodes'.
            if ( instance.GridPrimary )
            {
                instance.Options += "<div class='partnumber'>CK-GRID</div><ul>" +
                                    "<li class='suboption'>Grid with " + instance.GridSecondaryCount + " total nodes</li>" +
                                    "</ul></div>|";
            }
            // The native part-number text is appended last, as returned, with no separator added
            // by this code.
            instance.Options += GetPartNumbers();

			// Passes on the error text captured before the fields were filled.
			WriteLicenceDetails( errorMessage );
		}
		
		private static void WriteLicenceDetails( string errorMessage = "" )
		{
			if ( instance.LicenceOk )
			{
                
                string licenseStatus = "Full license";
			    if ( instance.LicenceExpiry != "" )
                {				
				    licenseStatus = "Full license" + ", expires " + instance.LicenceExpiry;
			    }
                // A trial replaces the full-licence wording, including any licence expiry.
                if ( instance.Trial )
                {
                    licenseStatus = "Trial license, expiry date " + instance.TrialExpiry;                
                }

                string nodeStatus = "Standalone";
                // Primary takes precedence, so a licence flagged as both primary and secondary
                // prints as primary.
                if ( instance.GridPrimary )
                {
                    // The same GridSecondaryCount appears here as 'up to' nodes and in Options as
                    // 'total nodes'.
                    nodeStatus = "Primary node on Grid with up to " + instance.GridSecondaryCount + " nodes";
                }
                else if ( instance.GridSecondary )
                {
                    nodeStatus = "Secondary node";
                }
				Console.WriteLine( "*** Licensing OK - {0} - {1}", licenseStatus, nodeStatus );
                Console.WriteLine( "    Serial Number: {0}", instance.SerialNumber );
                // The support expiry line is printed only when its text is non-empty.
                if ( instance.SupportExpiry != "" )
                {
                    Console.WriteLine( "    Support Expiry: {0}", instance.SupportExpiry );
                }
				Console.WriteLine( "    Concurrency: " + instance.Concurrency );
			}
			else
			{
                // On failure only this error line is printed.
                Console.WriteLine( "*** Licensing Error: {0} ***", errorMessage );
			}
		}
	}
}
