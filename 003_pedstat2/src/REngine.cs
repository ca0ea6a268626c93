namespace pedstat2
{
	using System;
	using System.Diagnostics;
	using System.Text;
	using System.IO;

	/// <summary>
	/// This class is responsible for executing any command using a Windows command prompt.
	/// This class was developed to access the R system.
	/// This source code requires using System.IO, System.Diagnostics,System.Text
	/// </summary>
	public class REngine
	{
		public REngine()
		{
		}

	
		/// <summary>
		/// The argument in the method is a string representing a command executable on the Windows command
		/// prompt.
		/// </summary>
		public  string executeCommand(string command)
		{
			int exitCode = -111;
			ProcessStartInfo processInfo;
			Process process = null;
			OperatingSystem os;
			string totalOutput = null;
			StreamReader outputStream;
			StreamReader errorStream;
			string arguments = "";
			try
			{
				os =Environment.OSVersion;
				if (os.Platform != PlatformID.Win32NT) // Check for NT
					throw new PlatformNotSupportedException("Supported on Windows NT or later only");
				os = null;

				// A blank or whitespace-only command is refused before any process starts.
				if(command == null || command.Trim().Length == 0)
					throw new ArgumentNullException("command", "the command cannot be null");

				// Construct process information, add parameters and set redirections.
				processInfo = new ProcessStartInfo();
				processInfo.FileName = "cmd.exe";
				// /C makes cmd.exe run the command and then exit, so WaitForExit returns.
				processInfo.Arguments = "/C " + command;
				arguments = "/C " + command;
				// Redirecting the output and error streams requires UseShellExecute to be false.
				processInfo.UseShellExecute = false;
				processInfo.RedirectStandardOutput = true;
				processInfo.RedirectStandardError = true;
				processInfo.CreateNoWindow = true;

				// Start and wait for execution to complete.
				process = Process.Start(processInfo);
				outputStream = process.StandardOutput;
				errorStream = process.StandardError;

				// Both pipes are read while the command runs, so a full pipe can't block it.
				System.Threading.Tasks.Task<string> errorOutput = errorStream.ReadToEndAsync();
				totalOutput = outputStream.ReadToEnd();
				process.WaitForExit();

				exitCode = process.ExitCode;
				StringBuilder stringBuilder = new StringBuilder("");
				// Error text comes after all standard output, not interleaved as the process wrote
				// it.
				totalOutput += errorOutput.Result;

				outputStream.Close();
				errorStream.Close();
				outputStream =null;
			}
			
			catch(Exception ex)
			{
				return ex.Message;
			}
				
			finally
			{
				if(process != null) process.Close();
				process = null;
				processInfo = null;
			}
			// The parts are joined with no separator: exit code 0, output "ok" and "/C dir" give
			// "0ok/C dir". On any exception only its message is returned.
			return exitCode + totalOutput + arguments;
				
		}
	}
}
