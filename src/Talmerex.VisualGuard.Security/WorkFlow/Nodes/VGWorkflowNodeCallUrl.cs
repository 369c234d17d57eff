/*
 * A workflow node that sends one HTTP request to a configured URL. Url, MediaType, RequestType and
 * Content are marked VGWorkflowDataMember and are saved and restored through the inherited
 * _serializationValues store under lowercase keys. Execute runs ValidateNode, starts
 * ExecuteRequest, clears NextSequence and returns the same transition, wrapping exceptions raised
 * in its try block in VGInvalidOperationException. ExecuteRequest builds an HttpClient whose
 * Accept header follows MediaType, sends Content by POST or issues a GET, and returns the response
 * body as a string.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable]
    public sealed class VGWorkflowNodeCallUrl : VGWorkFlowNode, ISerializable
    {
        public VGWorkflowNodeCallUrl()
        {
        }

        [VGWorkflowDataMember]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Defaults to MediaType.Json through its field; Json asks for application/json, Xml for
        /// application/xml, and any other value leaves the Accept header empty.
        /// </summary>
        [VGWorkflowDataMember]
        public MediaType MediaType
        {
            get { return _mediaType; }
            set { _mediaType = value; }
        }

        /// <summary>
        /// Defaults to POST through its field; ExecuteRequest sends a POST for POST and a GET for
        /// GET.
        /// </summary>
        [VGWorkflowDataMember]
        public RequestType RequestType
        {
            get { return _requestType; }
            set { _requestType = value;  }
        }

        /// <summary>
        /// Body sent with a POST as a StringContent; it defaults to an empty string, and a null
        /// value makes the StringContent constructor throw when the request is built.
        /// </summary>
        [VGWorkflowDataMember]
        public string Content
        {
            get { return _content;  }
            set { _content = value;  }
        }


        #region ISerializable Members

        /// <summary>
        /// Initializes a new instance of the VGWorkflowNodeCallUrl class using serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkflowNodeCallUrl(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key is read only when present, so data saved without it keeps the field
            // default, e.g. a missing requestType stays POST and a missing mediaType stays Json.
            if (_serializationValues.ContainsKey("url"))
            {
                this._url = this._serializationValues.GetValue<System.String>("url");
            }
            if (_serializationValues.ContainsKey("mediaType"))
            {
                this._mediaType = this._serializationValues.GetValue<MediaType>("mediaType");
            }
            if (_serializationValues.ContainsKey("requestType"))
            {
                this._requestType = this._serializationValues.GetValue<RequestType>("requestType");
            }
            if (_serializationValues.ContainsKey("content"))
            {
                this._content = this._serializationValues.GetValue<System.String>("content");
            }
        }

        #endregion ISerializable Members

        /// <summary>
        /// Implements ISerializable.GetObjectData to serialize information about the node.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        void ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The node's inherited GetObjectData runs first, then this node's four values go into
            // the shared store; LoadSerializationInfo must come last so every key set above is
            // copied into info.
            this.GetObjectData(info, context);
            this._serializationValues.SetValue("url", this._url);
            this._serializationValues.SetValue("mediaType", this._mediaType);
            this._serializationValues.SetValue("requestType", this._requestType);
            this._serializationValues.SetValue("content", this._content);            
            this._serializationValues.LoadSerializationInfo(info);
        }

        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);

            // Adds the non-empty Url rule to the base checks, so an empty Url fails before any
            // HttpClient is created.
            VGArgumentValidation.CheckForEmptyString(Url, "UrlToCall");
        }

        /// <summary>
        /// Executes the node by calling an url.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        /// <param name="transition">The current transition.</param>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                ValidateNode(context);

                System.Threading.Tasks.Task<string> response = ExecuteRequest();

                transition.NextSequence = null;
                return transition;
            }
            catch (System.Exception e)
            {
                // The original exception is kept as the inner exception, with the node's type name
                // in the message.
                throw new VGInvalidOperationException("Error in node VGWorkflowNodeCallUrl.", e);
            }
        }

        private async System.Threading.Tasks.Task<string> ExecuteRequest()
        {
            try
            {
                HttpClient client = new HttpClient();
                // Clearing first removes any default Accept entries, so only the media type chosen
                // below is sent.
                client.DefaultRequestHeaders.Accept.Clear();

                if (MediaType == MediaType.Json)
                    client.DefaultRequestHeaders.Accept.Add(new
                         System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                else if (MediaType == MediaType.Xml)
                    client.DefaultRequestHeaders.Accept.Add(new
                         System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/xml"));

                // Built before the method branch, but only the POST call sends it; a GET carries
                // no body.
                StringContent content = new StringContent(Content);

                HttpResponseMessage response = null;

                if (RequestType == RequestType.POST)
                    response = await client.PostAsync(Url, content);
                else if (RequestType == RequestType.GET)
                    response = await client.GetAsync(Url);


                // Throws HttpRequestException for a non-success status, so only a 2xx response
                // body is read.
                response.EnsureSuccessStatusCode();

                string responseBody = await response.Content.ReadAsStringAsync();

                return responseBody;
            }
            catch (System.Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        #region Private fields.

        string _url;

        MediaType _mediaType = MediaType.Json;
        string _content = string.Empty;

        RequestType _requestType = RequestType.POST;
        #endregion
    }
}
