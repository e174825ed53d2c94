using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Runs a job that may show message boxes or needs a display (Application.DoEvents) in an application
	/// domain of its own on a virtual display (Xvfb) of its own, so that no other test gets a display on
	/// which a message box would wait. There a timer closes each box as a user dismisses it (a Yes/No box
	/// answers neither). The job is a static method; it sets the statics the host sets in its domain.
	/// </summary>
	public static class OnADisplay
	{
		/// <summary>
		/// Returns what the job returned, then the caption of each box it showed, in brackets.
		/// </summary>
		public static string Run(Func<string[], string> job, params string[] args)
		{
			ProcessStartInfo xvfbStart = new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp");
			xvfbStart.UseShellExecute = false;
			xvfbStart.RedirectStandardOutput = true;
			string display = Environment.GetEnvironmentVariable("DISPLAY");
			using (Process xvfb = Process.Start(xvfbStart))
			{
				Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
				AppDomain domain = AppDomain.CreateDomain("display", null, AppDomain.CurrentDomain.SetupInformation);
				try
				{
					BoxCloser closer = (BoxCloser)domain.CreateInstanceAndUnwrap(typeof(BoxCloser).Assembly.FullName, typeof(BoxCloser).FullName);
					return closer.Run(job, args);
				}
				finally
				{
					Environment.SetEnvironmentVariable("DISPLAY", display);
					AppDomain.Unload(domain);
					// A plain kill lets Xvfb remove its socket and lock file.
					Process.Start("kill", xvfb.Id.ToString()).WaitForExit();
					xvfb.WaitForExit();
				}
			}
		}

		public class BoxCloser : MarshalByRefObject
		{
			public string Run(Func<string[], string> job, string[] args)
			{
				string boxes = "";
				Timer timer = new Timer();
				timer.Interval = 200;
				timer.Tick += delegate
				{
					List<Form> open = new List<Form>();
					foreach (Form form in Application.OpenForms) open.Add(form);
					foreach (Form form in open)
					{
						boxes += "[" + form.Text + "]";
						form.Close();
					}
				};
				timer.Start();
				try
				{
					return job(args) + boxes;
				}
				finally
				{
					timer.Dispose();
				}
			}
		}
	}
}
