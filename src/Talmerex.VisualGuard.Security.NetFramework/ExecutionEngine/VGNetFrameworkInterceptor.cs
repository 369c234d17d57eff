/*
 * Supplies the remoting channel and sink that carry intercepted activation and method calls for
 * objects handled by VGNetFrameworkInterceptionManager. InterceptorChannel claims every URL
 * starting with "VGI" and hands out one shared InterceptorSink, which processes messages in
 * process with no transport. Activation requests go to the manager's CreateInstance. Other calls
 * are looked up by URI and executed directly on the real object. Only the synchronous message path
 * is implemented; the asynchronous and stream-based members throw NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;
using System.Threading;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.NetFramework.ExecutionEngine
{
    #region InterceptorChannel Class


    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class InterceptorChannel : IChannelSender
    {
        /// <summary>
        /// Counts channels created in the process, so each gets a distinct name such as VGI1;
        /// loading interception again after an unload creates a new channel with the next number.
        /// </summary>
        private static int count = 0;
        private string name;
        /// <summary>
        /// Shared by all channels; the group captures whatever follows the prefix and optional
        /// slash.
        /// </summary>
        private static Regex regex = new Regex("^VGI/?(.*)", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        /// <summary>
        /// One sink instance serves every channel and object, so it holds no per-call state.
        /// </summary>
        private static InterceptorSink interceptor = new InterceptorSink();

        public InterceptorChannel()
        {
            int number = Interlocked.Increment(ref count);
            this.name = "VGI" + number;
        }

        public string ChannelName
        {
            get { return this.name; }
        }

        public int ChannelPriority
        {
            get { return 50; }
        }

        public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
        {
            // When remoting passes no URL, the first URI in the channel data store is used; an
            // InterceptObjRef carries the manager's store, whose only URI is "VGI". Returning null
            // with no usable store tells remoting that this channel cannot reach the object.
            if (url == null && remoteChannelData != null)
            {
                IChannelDataStore store = remoteChannelData as IChannelDataStore;
                if (store != null && store.ChannelUris.Length > 0)
                    url = store.ChannelUris[0];
                else
                {
                    objectURI = null;
                    return null;
                }
            }

            // A URL that does not start with VGI is left to other registered channels.
            if (this.Parse(url, out objectURI) == null)
                return null;

            return interceptor;
        }

        /// <summary>
        /// This returns "VGI" for any URL that starts with "VGI". The object URI is whatever follows
        /// the optional slash, and is null when nothing follows it.
        /// </summary>
        public string Parse(String url, out String objectURI)
        {
            Match m = regex.Match(url);
            if (!m.Success)
            {
                objectURI = null;
                return null;
            }
            else
            {
                objectURI = m.Groups[1].Value;
                if (objectURI.Length == 0) objectURI = null;
                return "VGI";
            }
        }
    }
    #endregion

    #region InterceptorSink Class
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class InterceptorSink : IClientChannelSink, IMessageSink
    {
        // Well-known URI for remote activation
        private const string _remoteActivationUri = "VGI/RemoteActivationService.rem";
        #region IChannelSinkBase Members

        public IDictionary Properties
        {
            get
            {
                return null;
            }
        }


        public IClientChannelSink NextChannelSink
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region IMessageSink Members

        /// <summary>
        /// No sink follows this one, so it ends both the message and channel sink chains.
        /// </summary>
        public IMessageSink NextSink
        {
            get { return null; }
        }

        public IMessage SyncProcessMessage(IMessage msg)
        {
            // Every incoming message is treated as a method call.
            IMethodCallMessage call = (IMethodCallMessage)msg;
            try
            {
                IConstructionCallMessage ctorCall;
                IConstructionReturnMessage ctorRet;

                // Activation requests arrive at this URI. The construction message is the first
                // argument, and the manager's construction reply is sent back as the call's return
                // value.
                if (call.Uri == _remoteActivationUri)
                {
                    // Make the remote instantiation
                    ctorCall = (IConstructionCallMessage)call.Args[0];
                    ctorRet = VGNetFrameworkInterceptionManager.CreateInstance(ctorCall);

                    // Create the return message
                    return new ReturnMessage(ctorRet, new object[0], 0, null, call);
                }
                else
                {

                    // Create the message using remoting runtime
                    MarshalByRefObject target = VGNetFrameworkInterceptionManager.GetObject(call.Uri);
                    // The exception thrown here is caught below and returned as an exception
                    // reply.
                    if (target == null)
                        throw VGTrace.TraceException(new InvalidOperationException("Object for uri '" + call.Uri + "' not found"));

                    // Runs the method on the real object and returns its reply message.
                    return RemotingServices.ExecuteMessage(target, call);
                }
            }
            catch (Exception e)
            {
                // Any failure becomes an exception reply, so the caller sees the exception raised
                // from its proxy call.
                return new ReturnMessage(e, call);
            }

        }

        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
        {
            // Asynchronous calls through an intercepted proxy are not supported.
            throw new NotSupportedException();
        }

        #endregion

        #region IClientChannelSink Members

        /// <summary>
        /// Stream-based processing is not supported; messages are handled directly in
        /// SyncProcessMessage.
        /// </summary>
        public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, Stream stream)
        {
            throw new NotSupportedException();
        }

        public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream)
        {
            throw new NotSupportedException();
        }

        public Stream GetRequestStream(IMessage msg, ITransportHeaders headers)
        {
            throw new NotSupportedException();
        }

        public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders, Stream requestStream, out ITransportHeaders responseHeaders, out Stream responseStream)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    #endregion
}
