using System;
using System.Web;

using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that stores in a workflow variable the configured Url with an encrypted,
    /// URL-encoded "param" query value carrying a resolved parameter and a UTC expiry stamp.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeGenerateActivationUrl : VGWorkFlowNode, ISerializable
    {
        private string _parameter;
        private int _expireInMinutes;

        private string _url;
        /// <summary>
        /// Gets or sets the Url.
        /// </summary>
        /// <value>The Url.</value>
        [VGWorkflowDataMember]
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// Default target variable name; a later node reads the link under this name unless it is
        /// changed.
        /// </summary>
        private string _variableName = "URL";

        /// <summary>
        /// Gets or sets the name of the variable.
        /// </summary>
        /// <value>The name of the variable.</value>
        [VGWorkflowDataMember]
        public string VariableName
        {
            get
            {
                return _variableName;
            }
            set
            {
                _variableName = value;
            }
        }


        public VGWorkFlowNodeGenerateActivationUrl() { }

        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        [VGWorkflowDataMember]
        public string Parameter
        {
            get
            {
                return _parameter;
            }
            set
            {
                _parameter = value;
            }
        }
        [VGWorkflowDataMember]
        /// <summary>
        /// Gets or sets the expiry in minutes.
        /// </summary>
        /// <value>The expiry in minutes.</value>
        public int ExpiryMinutes
        {
            get
            {
                return _expireInMinutes;
            }
            set
            {
                _expireInMinutes = value;
            }
        }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGenerateActivationUrl"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGenerateActivationUrl(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key is optional so data saved without it keeps the field default, e.g.
            // VariableName stays "URL".
            if (_serializationValues.ContainsKey("parameter"))
            {
                _parameter = _serializationValues.GetValue<string>("parameter");
            }
            if (_serializationValues.ContainsKey("expireInMinutes"))
            {
                _expireInMinutes = _serializationValues.GetValue<int>("expireInMinutes");
            }
            if (_serializationValues.ContainsKey("url"))
            {
                _url = _serializationValues.GetValue<string>("url");
            }
            if (_serializationValues.ContainsKey("variableName"))
            {
                _variableName = _serializationValues.GetValue<string>("variableName");
            }
        }
        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base state must be written before this node's values; LoadSerializationInfo then
            // copies everything into info in one pass.
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("parameter", _parameter);
            _serializationValues.SetValue<int>("expireInMinutes", _expireInMinutes);
            _serializationValues.SetValue<string>("url", _url);
            _serializationValues.SetValue<string>("variableName", _variableName);

            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        protected override void ValidateNode(VGWorkFlowContext context)
        {
            // validate
            base.ValidateNode(context);

            // Parameter
            VGArgumentValidation.CheckForEmptyString(Parameter, "Parameter");
            VGArgumentValidation.CheckForEmptyString(Url, "Url");
        }

        /// <summary>
        /// Adds a String variable holding the built link and ends the sequence by clearing
        /// NextSequence; any failure is rethrown wrapped, with the cause as inner exception.
        /// </summary>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                // validate
                ValidateNode(context);

                // Expiry
                if (this.ExpiryMinutes == 0)
                    this.ExpiryMinutes = 60;

                // Url
                Uri uri;
                // Only absolute Urls pass, so a relative path such as "/activate" fails here
                // instead of producing a link without a host.
                if (!Uri.TryCreate(this.Url, UriKind.Absolute, out uri))
                {
                    throw new VGInvalidOperationException("Invalid Url format.");
                }
                                
                // param parsing (function name : value)
                string parseParam = GetValue<string>(context, this.Parameter);

                // ExpiryMinutes goes through GetValue as text, after a stored 0 was replaced by 60
                // on the line above.
                int expirationTime = this.GetValue<int>(context, this.ExpiryMinutes.ToString());
                // DateTime exp 
                DateTime expirationDate = DateTime.UtcNow.AddMinutes(expirationTime);
                // The expiry is UTC with a two-digit year, e.g. 60 minutes after 10:30:00 UTC on 5
                // March 2024 gives "exp=050324-113000"; whatever reads it must use the same format
                // and UTC.
                string parameter = $"param={parseParam}&exp={expirationDate.ToString("ddMMyy-HHmmss")}";

                // URL parsing (url?param=function:value&exp=expiration)
                string parameterEncode = HttpUtility.UrlEncode(VGWorkflowToolsManager.EncryptParam(parameter));

                // add param to url
                var existingQueryParameters = HttpUtility.ParseQueryString(uri.Query);
                bool queryParameterExist = false;

                if (existingQueryParameters.Count> 0)
                    queryParameterExist = true;

                // The text of Url is appended to as configured rather than rebuilt from uri, so
                // its own query stays where it was; the param goes before its fragment.
                string urlResult = this.Url;
                string fragment = string.Empty;
                int fragmentIndex = urlResult.IndexOf('#');
                if (fragmentIndex >= 0)
                {
                    fragment = urlResult.Substring(fragmentIndex);
                    urlResult = urlResult.Substring(0, fragmentIndex);
                }
                if (queryParameterExist)
                {
                    urlResult = $"{urlResult}&param={parameterEncode}";
                }
                else
                {
                    urlResult = $"{urlResult}?param={parameterEncode}";
                }
                urlResult = urlResult + fragment;

                // create context for url
                context.Variables.Add(new VGWorkFlowVariable(VariableName) { Value = urlResult, VariableType = VGWorkFlowVariableType.String });

                transition.Log = $"Node VGWorkFlowNodeGenerateActivationUrl '{Name}' completed to get url";
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeGenerateActivationUrl.", ex);
            }
        }
    }
}
