/*
 * Contract for a downloader that fetches a batch of URLs into file paths and is polled for bytes
 * done, completion, and a failing bundle's name and message.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using UnityEngine;

namespace Vellerel.Mtga.Assets
{
	public interface IDelegatedDownloader : IDisposable
	{
		void BeginDownload(IEnumerable<string> fileURLs, IEnumerable<string> filePaths, IEnumerable<string> wrapperTypes, Int64 expectedBytesToDownload);
		Int64 BytesDownloaded();
		bool IsComplete();
		bool HasError();
		string ErrorBundleName();
		string ErrorMessage();
	}
}
