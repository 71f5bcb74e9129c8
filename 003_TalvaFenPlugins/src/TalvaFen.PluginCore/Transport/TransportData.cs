// One request of the Transport and what came back: its request data, callbacks, and the bytes read so far.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TalvaFen.PluginCore.Transport
{
    public sealed class TransportData
    {
        public List<Transport.QueryParameter> parameters;

        /// <summary>The read buffer that each chunk of the response goes through.</summary>
        public byte[] _tempByteArray = new byte[4096];

        private readonly MemoryStream received = new MemoryStream();
        private string result;
        private byte[] rawData;

        public TransportData(string className, string id, string email, string operation, Transport.Method method, string url, string result,
            List<Transport.QueryParameter> parameters, string assemblyName, object customPayload, string authorization,
            Transport.Callback callback, Transport.DownloadStatusCallback downloadCallback, Transport.UploadStatusCallback uploadCallback)
        {
            ClassName = className;
            Id = id;
            Email = email;
            Operation = operation;
            Method = method;
            Url = url;
            this.result = result;
            this.parameters = parameters;
            AssemblyName = assemblyName;
            CustomPayload = customPayload;
            Authorization = authorization;
            Callback = callback;
            DownloadCallback = downloadCallback;
            UploadCallback = uploadCallback;
        }

        /// <summary>The name that the calling assembly registered with the Transport.</summary>
        public string ClassName { get; private set; }
        public string Id { get; private set; }
        public string Email { get; private set; }
        public string Operation { get; private set; }
        public Transport.Method Method { get; private set; }
        public string Url { get; private set; }
        public string AssemblyName { get; private set; }
        public object CustomPayload { get; private set; }
        public string Authorization { get; private set; }
        public Transport.Callback Callback { get; private set; }
        public Transport.DownloadStatusCallback DownloadCallback { get; private set; }
        public Transport.UploadStatusCallback UploadCallback { get; private set; }

        /// <summary>Headers that go with this request only.</summary>
        public Dictionary<string, string> Headers { get; set; }

        public WebRequest Request { get; private set; }
        public Stream ResponseStream { get; private set; }
        public Stream PostData { get; set; }
        public long ContentLength { get; set; }
        public bool IsComplete { get; private set; }

        public long BytesReceived
        {
            get { return received.Length; }
        }

        /// <summary>The response's bytes (or the ones the data was made with).</summary>
        public byte[] RawData
        {
            get { return rawData ?? received.ToArray(); }
        }

        /// <summary>The response as text (or the text the data was made with).</summary>
        public string Result
        {
            get { return result ?? Encoding.UTF8.GetString(received.GetBuffer(), 0, (int)received.Length); }
        }

        /// <summary>Other versions' names: the payload that identifies the request, and its result.</summary>
        public object RequestId
        {
            get { return CustomPayload; }
        }

        public string ResultSet
        {
            get { return Result; }
        }

        internal void AddView(WebRequest request)
        {
            Request = request;
        }

        internal void AddView(Stream responseStream)
        {
            ResponseStream = responseStream;
        }

        /// <summary>Takes in the bytes just read into the read buffer.</summary>
        internal void AddView(int read)
        {
            received.Write(_tempByteArray, 0, read);
        }

        internal void AddView(string text)
        {
            result = text;
        }

        internal void AddView(byte[] buffer)
        {
            rawData = buffer;
        }

        internal void Complete()
        {
            IsComplete = true;
        }
    }
}
