/*
 * Buffers JSON event strings into batches limited by size and count, mirrors each item to a .tel
 * file on disk, and posts each full batch gzip-compressed to the endpoint given by
 * OGSEventsEndpointProvider. Write adds items under _batchLock and hands a full batch to
 * TryToSendBatch, which either sends it or, once failures have ruled out success, waits for the
 * disk writes and keeps the file. A batch's file is deleted on dispose only after a successful
 * send, so unsent files survive, and a later instance's constructor resends, prunes or deletes
 * them. Failed responses set HasFailedBasicAuth or HasMappedTopics, which IsSuccessPossible reads
 * before each send.
 */
using CalriRix.Common.Dependencies;
using CalriRix.Common.Helpers;
using CalriRix.Config;
using CalriRix.Errors;
using CalriRix.Helpers;
using CalriRix.Logging;
using CalriRix.Wands.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace CalriRix.Wands
{
    class OGSEventServiceWriter : IWriter, IDisposable
    {
        private readonly string _logCategory = "OGSEventServiceWriter";

        /// <summary>
        /// Swapped only under _batchLock; whoever takes a batch owns it and must dispose it, which
        /// SendBatch or TryToSendBatch does.
        /// </summary>
        private DataBatch _currentBatch;
        private readonly IBaseConfiguration _config;
        private readonly IFlushingEventRegistry _flushingEventRegistry;
        private readonly OGSEventsEndpointProvider _ogsEventsEndpointProvider;

        private bool bDisposed;

        /// <summary>
        /// Set only after a 401 on a Basic-auth request; IsSuccessPossible ignores it while the
        /// endpoint uses Bearer.
        /// </summary>
        private bool HasFailedBasicAuth { get; set; }
        /// <summary>
        /// Starts true and turns false for good after a 404, which stops every later send from this
        /// instance.
        /// </summary>
        private bool HasMappedTopics { get; set; } = true;

        /// <summary>
        /// The constructor replaces these three defaults with values from writerConfig.
        /// </summary>
        private readonly int _maximumBatchSize = 0x8000;
        private readonly int _maximumBatchEntryCount = 100;
        private readonly int _maximumFileStore = 1024 * 1024;

        private object _batchLock = new object();

        public OGSEventServiceWriter(IBaseConfiguration config, OGSEventsEndpointProvider inogsEventsEndpointProvider, OGSEventsWriterConfig writerConfig, IFlushingEventRegistry flushingEventRegistry)
        {
            _config = config;
            _ogsEventsEndpointProvider = inogsEventsEndpointProvider;
            _flushingEventRegistry = flushingEventRegistry;

            // Clamp keeps the limits in range: a configured data size of 1000 becomes 4096 and
            // 1,000,000 becomes 0x80000 (524288); an item count of 0 becomes 1 and 250 becomes
            // 100. MaximumFileBackingStoreInBytes is used unclamped.
            _maximumBatchSize = Math.Clamp(writerConfig.MaximumBatchDataSize, 4096, 0x80000);
            _maximumBatchEntryCount = Math.Clamp(writerConfig.MaximumBatchItemCount, 1, 100);
            _maximumFileStore = writerConfig.MaximumFileBackingStoreInBytes;

            var telemetryRoot = GetTelemetryRoot();

            if (!Directory.Exists(telemetryRoot))
            {
                Directory.CreateDirectory(telemetryRoot);
            }

            // Directory.GetFiles runs here, before the new batch's file is created at the end of
            // the constructor, so that file is not in the resend set.
            var existingData = GetTelemetryFiles(telemetryRoot);
            

            // Intentionally fire-and-forget.  We want to be able to resume previously interrupted data collecs.
            // We don't need to wait for the data to send before moving on.

            ProcessExistingTelemetryFiles(existingData);
            
            _currentBatch = new DataBatch(telemetryRoot);
        }

        /// <summary>
        /// Called again for each new batch, so every batch file lands in the same store directory.
        /// </summary>
        private string GetTelemetryRoot()
        {
            return Path.Combine(Paths.GetWANDSDataPath(_config), "TelemetryStore");
        }

        /// <summary>
        /// Only names ending in .tel count; the directory listing is taken on call, while the
        /// FileInfo projection is lazy.
        /// </summary>
        private IEnumerable<FileInfo> GetTelemetryFiles(string telemetryRoot)
        {
            if (!Directory.Exists(telemetryRoot))
            {
                return Enumerable.Empty<FileInfo>();
            }

            return Directory.GetFiles(telemetryRoot).Where(file => file.EndsWith(".tel")).Select(file => new FileInfo(file));
        }

        /// <summary>
        /// Lazy iterator: nothing is deleted until the result is enumerated. Files are walked
        /// newest first. Empty files and files older than seven days are deleted, and the rest are
        /// kept while their running size total stays under _maximumFileStore. With a 1 MiB cap and
        /// files of 400 KiB, 500 KiB and 300 KiB, totals of 409600 and 921600 pass, but 1228800
        /// deletes the third file. Since the total only grows, every older file after that is
        /// deleted too.
        /// </summary>
        private IEnumerable<FileInfo> DeleteExpiredFiles(IEnumerable<FileInfo> telemetryFiles)
        {
            long currentFileBacking = 0;

            var cutoff = DateTime.Now - TimeSpan.FromDays(7);

            foreach (var file in telemetryFiles.OrderByDescending(file => file.LastWriteTime))
            {
                if (file.Length == 0 || file.LastWriteTime < cutoff)
                {
                    TryDeleteFile(file.FullName);
                }
                else
                {
                    currentFileBacking += file.Length;

                    if (currentFileBacking < _maximumFileStore)
                    {
                        yield return file;
                    }
                    else
                    {
                        TryDeleteFile(file.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// Swallows any exception from File.Delete and returns false, so one locked or missing file
        /// does not stop pruning or resending.
        /// </summary>
        private bool TryDeleteFile(string filePath)
        {
            try
            {
                File.Delete(filePath);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Each surviving file is sent as its own request, with its full text as the body, since
        /// the file holds one item per line. It is deleted only after a success, so a failed file
        /// stays for the next startup. No batch is passed, so SendMessageRequest has nothing to
        /// mark as sent.
        /// </summary>
        private async Task ProcessExistingTelemetryFiles(IEnumerable<FileInfo> telemetryFiles)
        {
            var filteredFiles = DeleteExpiredFiles(telemetryFiles);

            foreach (var info in filteredFiles)
            {
                var fileContents = await File.ReadAllTextAsync(info.FullName);
                var compressed = await Task.Run(() => CompressString(fileContents));
                var sender = CreateHttpRequest();

                SetRequestContent(sender, compressed);

                if (await SendMessageRequest(sender))
                {
                    TryDeleteFile(info.FullName);
                }
            }
        }

        /// <summary>
        /// A pre-append flushing event first sends what is buffered, so it opens a new batch; a
        /// post-append one, checked in ShouldSendCurrentBatch, is sent together with the items
        /// before it.
        /// </summary>
        public async Task Write(EventData dataObject, string dataJson)
        {
            if (_flushingEventRegistry.IsPreAppendFlushingEventType(dataObject.GetType()))
            {
                await Flush();
            }

            // Only the caller whose add filled the batch gets it back; every other caller gets
            // null and returns after buffering.
            var batchToSend = AddItemAndTryTakeCurrentBatch(dataObject, dataJson);

            if (batchToSend != null)
            {
                await TryToSendBatch(batchToSend);
            }
        }

        private DataBatch AddItemAndTryTakeCurrentBatch(EventData dataObject, string dataJson)
        {
            DataBatch ret = null;

            // The add and the limit check share one lock, so no item can slip into a batch after
            // it has been taken and no two callers take the same batch.
            lock (_batchLock)
            {
                _currentBatch.AddDataItem(dataJson);

                if (ShouldSendCurrentBatch(dataObject))
                {
                    ret = _currentBatch;
                    _currentBatch = new DataBatch(GetTelemetryRoot());
                }

                return ret;
            }
        }

        private bool ShouldSendCurrentBatch(EventData latestEvent)
        {
            var eventType = latestEvent.GetType();

            // Limits are checked after the add, so the item that crosses one stays in the batch:
            // with a 4096 limit and 1000-character items, the fifth item brings BatchSize to 5000
            // and the batch of five is sent. BatchSize counts string characters, not encoded or
            // compressed bytes.
            return _currentBatch.ItemCount >= _maximumBatchEntryCount
                   || _currentBatch.BatchSize >= _maximumBatchSize
                   || _flushingEventRegistry.IsPostAppendFlushingEventType(eventType);
        }

        /// <summary>
        /// Used by Flush; unlike the add path, it hands over the batch even when it is empty.
        /// </summary>
        private DataBatch TakeCurrentBatch()
        {
            DataBatch ret;

            lock (_batchLock)
            {
                ret = _currentBatch;
                _currentBatch = new DataBatch(GetTelemetryRoot());
            }

            return ret;
        }

        private async Task SendBatch(DataBatch batch)
        {
            // An empty batch is not posted but is still disposed; with DataBatchSent false, its
            // empty .tel file stays until DeleteExpiredFiles removes zero-length files.
            if (batch.ItemCount > 0)
            {
                var request = CreateHttpRequest();

                // Joining and compressing run on the thread pool; items are separated by '\n', one
                // JSON document per line.
                var compressed = await Task.Run(() =>
                {
                    var joinedEntries = string.Join('\n', batch.DataItems);

                    return CompressString(joinedEntries);
                });

                SetRequestContent(request, compressed);

                // Passing the batch lets a success, direct or through the anonymous retry, set
                // DataBatchSent, so the Dispose below deletes the backing file.
                await SendMessageRequest(request, batch);
            }

            batch.Dispose();
        }

        /// <summary>
        /// The GZipStream is disposed before ToArray so the gzip footer is written into outStream.
        /// </summary>
        private byte[] CompressString(string data)
        {
            using (var outStream = new MemoryStream())
            {
                using (var gzipStream = new GZipStream(outStream, CompressionLevel.Optimal))
                using (var sourceStream = new MemoryStream(Encoding.UTF8.GetBytes(data)))
                {
                    sourceStream.CopyTo(gzipStream);
                }

                return outStream.ToArray();
            }
        }

        /// <summary>
        /// Sends whatever is buffered, even a single item, and leaves a fresh empty batch in place.
        /// </summary>
        public Task Flush()
        {
            var batch = TakeCurrentBatch();

            return TryToSendBatch(batch);
        }

        /// <summary>
        /// When a send cannot succeed, the batch waits for its pending disk writes and is then
        /// disposed unsent, so its .tel file remains for a later instance to resend. The returned
        /// task is the flush, not the dispose continuation.
        /// </summary>
        private Task TryToSendBatch(DataBatch batch)
        {
            if (IsSuccessPossible())
            {
                return SendBatch(batch);
            }
            else
            {
                var flushItemStore = batch.FlushDataStore();

                flushItemStore.ContinueWith(t =>
                {
                    batch.Dispose();
                });

                return flushItemStore;
            }
        }

        /// <summary>
        /// A 404 blocks everything. Otherwise a Bearer endpoint is always tried, because an expired
        /// token falls back to the anonymous endpoint; other schemes are blocked only after a
        /// Basic-auth 401.
        /// </summary>
        private bool IsSuccessPossible()
        {
            if (!HasMappedTopics)
            {
                return false;
            }

            if (_ogsEventsEndpointProvider.GetEndpoint().authenticationHeaderValue.Scheme
                .Equals("Bearer", StringComparison.CurrentCultureIgnoreCase))
            {
                return true;
            }

            if (HasFailedBasicAuth)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The endpoint and its Authorization header are read from the provider for each request,
        /// not cached.
        /// </summary>
        private HttpRequestMessage CreateHttpRequest()
        {
            var ret = new HttpRequestMessage {Method = HttpMethod.Post};

            var targetData = _ogsEventsEndpointProvider.GetEndpoint();

            ret.RequestUri = targetData.uri;
            ret.Headers.Authorization = targetData.authenticationHeaderValue;

            return ret;
        }

        private void SetRequestContent(HttpRequestMessage request, byte[] data)
        {
            // Content-Encoding tells the server the body is gzip; the JSON content type describes
            // the decompressed payload.
            request.Content = new ByteArrayContent(data);
            request.Content.Headers.Add("Content-Encoding", "gzip");
            request.Content.Headers.Add("Content-type", "application/json");
        }

        /// <summary>
        /// Returns false on every path except an expired token, where the anonymous retry's result
        /// is returned.
        /// </summary>
        private async Task<bool> HandleFailedResponseMessage(HttpResponseMessage response, DataBatch batch = null)
        {
            var message = await response.Content.ReadAsStringAsync();

            LogHelper.Logger.Log(_logCategory, LogLevel.Error, "WANDS Failure reason: " + message);

            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                // The original request carries the Authorization scheme and the content that the
                // retry below needs.
                var originalMessage = response.RequestMessage;

                if (message.Contains("BEARER TOKEN EXPIRED", StringComparison.CurrentCultureIgnoreCase))
                {
                    LogHelper.Logger.Log(_logCategory, LogLevel.Error, "JWT Authentication has expired.  The service will retry to send the message using the anonymous endpoint.");

                    return await RetryFailedJwtSendToAnonymousEndpoint(originalMessage, batch);
                }
                else
                {
                    if (originalMessage.Headers.Authorization.Scheme
                        .Equals("Basic", StringComparison.CurrentCultureIgnoreCase))
                    {
                        LogHelper.Logger.Log(_logCategory, LogLevel.Error, "The ClientId and Secret provided to the OGS Event Service are invalid.  Events will not be written.");

                        // Only Basic failures stick; a Bearer 401 without the expiry text just
                        // returns false.
                        HasFailedBasicAuth = true;
                    }
                }
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, "The OGS Event Service does not have Kafka topics mapped for this Client.  Events will not be written.");
                // Permanent for this instance: IsSuccessPossible then sends nothing more, and
                // batches go to disk instead.
                HasMappedTopics = false;
            }
            else
            {
                // The batch stays unsent, so its backing file is kept for a later resend.
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, $"Unhandled failure code {response.StatusCode.ToString()} has been detected.  The service will retry to send the message later.");
            }

            return false;
        }

        private async Task<bool> RetryFailedJwtSendToAnonymousEndpoint(HttpRequestMessage originalRequest, DataBatch batch = null)
        {
            // Only a Bearer request may fall back; any other scheme returns false and nothing is
            // resent.
            if (!originalRequest.Headers.Authorization.Scheme.Equals("Bearer",
                StringComparison.CurrentCultureIgnoreCase))
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Log, "Engaged in anonymous retry logic without first failing the bearer token authentication.  The message will not be retried.");
                return false;
            }

            var endpointInfo = _ogsEventsEndpointProvider.GetAnonymousEndpoint();

            // A new message is built because a request message cannot be sent twice; the already
            // compressed content object is carried over.
            var callEnvelope = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = endpointInfo.uri,
                Content = originalRequest.Content
            };

            callEnvelope.Headers.Authorization = endpointInfo.authenticationHeaderValue;

            return await SendMessageRequest(callEnvelope, batch);
        }

        private async Task<bool> SendMessageRequest(HttpRequestMessage request, DataBatch batch = null)
        {
            // The full response is read before the status is checked; on success its body is
            // logged as the record count.
            var response = await _config.HttpClient.SendAsync(request, HttpCompletionOption.ResponseContentRead);

            if (response.IsSuccessStatusCode)
            {
                if (batch != null)
                {
                    // Marking the batch as sent is what lets DataBatch.Dispose delete its backing
                    // file.
                    batch.DataBatchSent = true;
                }

                var responseBody = await response.Content.ReadAsStringAsync();
                LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"WANDS request was successful.  Wrote {responseBody} records.");

                return true;
            }
            else
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, "WANDS request failed.");
                // A failed send counts as sent when its anonymous retry got through.
                return await HandleFailedResponseMessage(response, batch);
            }
        }

        /// <summary>
        /// Holds one batch's items in memory and mirrors each one to its own GUID-named .tel file,
        /// the copy that survives if the batch is never sent.
        /// </summary>
        class DataBatch : IDisposable
        {
            private readonly string _fileStoreLocation;
            /// <summary>
            /// Synchronized wrapper, because backup writes run concurrently on thread-pool tasks;
            /// AutoFlush pushes each line to disk as it is written.
            /// </summary>
            private readonly TextWriter _backingFileStream;

            private bool bDisposed;

            /// <summary>
            /// Tracks backup writes still running so FlushDataStore and Dispose can wait for them.
            /// </summary>
            private readonly ICollection<Task> _fileWriteTasks = new HashSet<Task>();
            /// <summary>
            /// Not synchronized itself; the writer adds to it only under _batchLock and reads
            /// DataItems after the batch has been taken.
            /// </summary>
            private readonly ICollection<string> _dataItems = new List<string>();

            public DataBatch(string temporaryTelemetryDirectory)
            {
                var targetFile = Guid.NewGuid().ToString() + ".tel";

                _fileStoreLocation = Path.Combine(temporaryTelemetryDirectory, targetFile);

                var writer = File.CreateText(_fileStoreLocation);

                writer.AutoFlush = true;

                _backingFileStream = TextWriter.Synchronized(writer);
            }

            public IEnumerable<string> DataItems => _dataItems;

            public int ItemCount => _dataItems.Count;

            /// <summary>
            /// Sum of item string lengths in characters.
            /// </summary>
            public int BatchSize { get; private set; }

            public bool DataBatchSent { get; set; }

            public void AddDataItem(string data)
            {
                BatchSize += data.Length;

                _dataItems.Add(data);

                StoreDataToBackup(data);
            }

            /// <summary>
            /// Snapshots and clears the pending set under the lock, then blocks on the snapshot on
            /// a pool thread so Task.WaitAll does not hold the caller's thread.
            /// </summary>
            public async Task FlushDataStore()
            {
                Task[] currentTasks;

                lock (_fileWriteTasks)
                {
                    currentTasks = _fileWriteTasks.ToArray();
                    _fileWriteTasks.Clear();
                }

                await Task.Run(() => Task.WaitAll(currentTasks));
            }

            private void StoreDataToBackup(string data)
            {
                // Intentionally fire - forget
#pragma warning disable CS4014 // Since this call is not awaited, execution of the current method continues before the call is completed
                var writeTask = Task.Run(() =>
                {
                    try
                    {
                        _backingFileStream.WriteLine(data);
                    }
                    catch (ObjectDisposedException ex)
                    {
                        // Intentionally ignored.  Dispose waits for pending writes before closing the writer.
                    }
                });
#pragma warning restore CS4014 // Since this call is not awaited, execution of the current method continues before the call is completed

                // The task is added before its removal continuation is attached, so Remove can
                // never run ahead of Add, even if the write has already finished.
                lock (_fileWriteTasks)
                {
                    _fileWriteTasks.Add(writeTask);
                }

                writeTask.ContinueWith((t) =>
                {
                    lock (_fileWriteTasks)
                    {
                        _fileWriteTasks.Remove(t);
                    }
                });
            }

            /// <summary>
            /// Idempotent. Blocks until pending backup writes finish, closes the file, and deletes
            /// it only when DataBatchSent is set; an unsent batch leaves its .tel file for a later
            /// resend.
            /// </summary>
            public void Dispose()
            {
                if (bDisposed)
                {
                    return;
                }

                bDisposed = true;

                Task[] pendingWrites;

                lock (_fileWriteTasks)
                {
                    pendingWrites = _fileWriteTasks.ToArray();
                }

                Task.WaitAll(pendingWrites);

                _backingFileStream.Dispose();

                if (DataBatchSent)
                {
                    try
                    {
                        File.Delete(_fileStoreLocation);
                    }
                    catch (Exception ex)
                    {
                        // No-op.  We don't necessarily care if we fail to delete it here.
                    }
                }
            }
        }

        /// <summary>
        /// Prunes the store, with ToArray forcing the lazy DeleteExpiredFiles to run, then closes
        /// the current batch without sending it, so its buffered items survive only in its .tel
        /// file for the next instance's startup resend.
        /// </summary>
        public void Dispose()
        {
            if (bDisposed)
            {
                return;
            }

            bDisposed = true;

            var telemetryRoot = GetTelemetryRoot();
            var existingData = GetTelemetryFiles(telemetryRoot);

            DeleteExpiredFiles(existingData).ToArray();

            _currentBatch.Dispose();
        }
    }
}
