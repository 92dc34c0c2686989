/*
 * Downloads the TeamViewer QuickSupport executable into the temp directory and starts it, keeping
 * the calling button disabled while work is in progress.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using JaldaLia.Classes;
using JaldaLia.Common;
using BitFactory.Logging;

namespace JaldaLia.Helpers
{
	/// <summary>
	/// Provides support for downloading TeamViewer
	/// </summary>
	public static class HelperTeamViewer
	{
		private static readonly Uri ExecutableUrl = new Uri("https://download.teamviewer.com/download/version_9x/TeamViewerQS_cs-idcv672sbv.exe");
		private static readonly string TargetFilePath = Path.Combine(Constants.DirectoryTemp, "TeamViewerQS_cs-idcv672sbv.exe");

		public static void Launch(Button btn)
		{
			ConfigLogger.Instance.LogInfo("Starting TeamViewer download");

			btn.Enabled = false;
			try
			{
				// An existing file is reused as is, so the download runs only when the file is
				// absent.
				if (!File.Exists(TargetFilePath))
				{
					var finishEventArgs = DownloadFile();
					if (finishEventArgs.HasFauled)
					{
						// The error text prefers the reported Error, then the exception message,
						// then a generic fallback.
						MessageBox.Show($"Během stahování souboru pro vzdálenou podporu nastala chyba:\n\n{(string.IsNullOrEmpty(finishEventArgs.Error) ? (finishEventArgs.Exception == null ? "Neznámá chyba" : finishEventArgs.Exception.Message) : finishEventArgs.Error)}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
						btn.Enabled = true;
						return;
					}
				}
				// The button is re-enabled on every path: after a failed download, after success
				// and inside the catch.
				btn.Enabled = true;

				// Any failure while starting the file lands in the catch below, which logs it and
				// shows it to the user.
				Process.Start(TargetFilePath);
			}
			catch (Exception e)
			{
				btn.Enabled = true;
				HelperException.LogException(e, "Failed to download TeamViewer");
				MessageBox.Show($"Během spouštění vzdálené podpory nastala chyba:\n\n{e.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private static DownloadFinishedInfo DownloadFile()
		{
			FileDownloader downloader = new FileDownloader();
			var finishEventArgs = downloader.DownloadFileNamed(ExecutableUrl, TargetFilePath);

			return finishEventArgs;
		}
	}
}
