/*
 * Carries download progress to event handlers, either as byte counts with a derived percentage or
 * as a state text with or without a percentage.
 */
using System;

namespace WelveVio
{
	public class DownloadEventArgs : EventArgs
	{
		private int     percentDone;
		private string  downloadState;
		private long    totalFileSize;
		private long    currentFileSize;

		public long TotalFileSize
		{
			get {return totalFileSize;}
			set {this.totalFileSize = value;}
		}
		
		public long CurrentFileSize
		{
			get {return currentFileSize;}
			set {this.currentFileSize = value;}
		}
		
		public DownloadEventArgs(long totalFileSize, long currentFileSize)
		{
			this.totalFileSize = totalFileSize;
			this.currentFileSize = currentFileSize;
			// Example: 512 of 2048 bytes gives 0.25 × 100, so 25, truncated toward zero.
			this.percentDone = (int)(((double)currentFileSize / (double)totalFileSize) * 100);
		}

		/// <summary>
		/// Leaves percentDone at 0 and both sizes at 0.
		/// </summary>
		public DownloadEventArgs(string state)
		{
			this.downloadState = state;
		}

		public DownloadEventArgs(int percentDone, string state)
		{
			this.percentDone = percentDone;
			this.downloadState = state;
		}

		public int PercentDone {get{return percentDone;} }

		public string DownloadState { get{ return downloadState;} }
	}
}
