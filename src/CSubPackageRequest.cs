/*
 * Downloads a file over HTTP for a Unity coroutine. RequestDownload starts an async Download task
 * on the shared HttpClient and yields each frame until the task completes. Meanwhile the public
 * fields carry the progress and the result for the caller to poll. Download fills fileLength,
 * fileOffset, bytes, isDone or error as it goes. Pause cancels the download, Dispose also clears
 * the fields, and Release also disposes the client.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CSubpackageRequest
{
    /// <summary>
    /// Downloads one file at a time from a server (host, port) on a background task, showing its progress
    /// (fileOffset of fileLength bytes); RequestDownload's coroutine ends when the file is in (bytes) or
    /// failed (error), then calls back with the given parameter.
    /// </summary>
    public class CSubPackageRequest
    {
        public string url;
        public string error;
        public byte[] bytes;
        public bool isDone;
        public bool isLoading;
        public int fileLength;
        public int fileOffset;

        private string m_host;
        private int m_port;
        private HttpClient m_client = new HttpClient();
        private CancellationTokenSource m_cancel;

        public CSubPackageRequest(string host, int port)
        {
            // A port written in host overrides the port argument: "name:8080" gives host "name"
            // and port 8080.
            int colon = host.IndexOf(':');
            m_host = colon < 0 ? host : host.Substring(0, colon);
            m_port = colon < 0 ? port : int.Parse(host.Substring(colon + 1));
        }

        public IEnumerator RequestDownload(string requestUrl, EVENT_ELEMENT callback, object param)
        {
            Dispose();
            url = requestUrl;
            isLoading = true;
            // The token source is kept both locally and in m_cancel; if Dispose or a newer
            // RequestDownload replaces m_cancel before the task ends, the check below ends this
            // coroutine with no callback.
            CancellationTokenSource cancel = m_cancel = new CancellationTokenSource();
            // UriBuilder keeps the path and query of requestUrl but puts in the host and port from
            // the constructor.
            Task task = Download(new UriBuilder(requestUrl) { Host = m_host, Port = m_port }.Uri, cancel.Token);
            while (!task.IsCompleted)
            {
                yield return null;
            }
            if (cancel != m_cancel)
            {
                yield break;
            }
            isLoading = false;
            if (callback != null)
            {
                callback(param);
            }
        }

        private async Task Download(Uri uri, CancellationToken token)
        {
            try
            {
                // ResponseHeadersRead returns as soon as the headers arrive, so the body is
                // streamed below and fileOffset grows with each chunk.
                using (HttpResponseMessage resp = await m_client.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, token))
                {
                    if (!resp.IsSuccessStatusCode)
                    {
                        error = "HTTP/1.1 " + (int)resp.StatusCode + " " + resp.ReasonPhrase;
                        return;
                    }
                    fileLength = (int)(resp.Content.Headers.ContentLength ?? 0);
                    MemoryStream data = new MemoryStream();
                    using (Stream stream = await resp.Content.ReadAsStreamAsync(token))
                    {
                        byte[] buffer = new byte[65536];
                        int n;
                        while ((n = await stream.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                        {
                            data.Write(buffer, 0, n);
                            fileOffset += n;
                        }
                    }
                    bytes = data.ToArray();
                    fileLength = bytes.Length;
                    isDone = true;
                }
            }
            catch (Exception e)
            {
                // As with a non-success status, isDone stays false here; after Pause the coroutine
                // still calls back, with error set to "canceled".
                error = token.IsCancellationRequested ? "canceled" : e.Message;
            }
        }

        /// <summary>
        /// Stops the download in progress.
        /// </summary>
        public void Pause()
        {
            if (m_cancel != null)
            {
                m_cancel.Cancel();
            }
            isLoading = false;
        }

        /// <summary>
        /// Stops any download and clears its result, ready for the next one.
        /// </summary>
        public void Dispose()
        {
            Pause();
            m_cancel = null;
            url = null;
            error = null;
            bytes = null;
            isDone = false;
            fileLength = 0;
            fileOffset = 0;
        }

        /// <summary>
        /// Stops and closes the connection.
        /// </summary>
        public void Release()
        {
            Dispose();
            m_client.Dispose();
        }
    }
}
