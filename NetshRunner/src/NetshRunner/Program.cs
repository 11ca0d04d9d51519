/*
 * Registers HTTP URL reservations through netsh, one port after another, for a block starting at
 * Product.Port().
 */
using System.Diagnostics;

using DalleTra;

namespace NetshRunner
{
	class Program
	{
		static void Main(string[] args)
		{
			int port = Product.Port();
			// Runs for 51060 through 51063.
			for (int p = port; p < port + 4; p++)
			{
				ProcessStartInfo process_start_info = new ProcessStartInfo();
				process_start_info.FileName = "netsh";
				process_start_info.Arguments = string.Format("http add urlacl url=http://+:{0}/ sddl=D:(A;;GX;;;S-1-1-0)", p);
				process_start_info.CreateNoWindow = true;
				Process process = new Process();
				process.StartInfo = process_start_info;
				process.Start();
				// Runs stay sequential; exit codes are ignored, so a failure doesn't stop the
				// loop.
				process.WaitForExit();
			}
		}
	}
}
