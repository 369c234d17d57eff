/*
 * Flags PowerBuilder code that calls SOAP connection or INET methods, and records each such call
 * as a code-rule link on the component under analysis. Process narrows the incoming data to
 * PowerBuilder rule data, makes sure component data exists, then walks the component's global
 * dependant references group by group. A group is examined only if its first link's name is a
 * known SOAP or INET method. Each link in that group is then tested for derivation from the SOAP
 * connection or INET type, and that test also chooses a name prefix. Each matching link is copied
 * into a new link that points at the rule item and is appended to the component's links.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule1 : VECodeRule
    {
        public override string Description
        {
            get { return "SOAP and INET PowerBuilder objects do not support use of TLS 1.2 and that makes it vulnerable to attacks"; }
        }

        /// <summary>
        /// Default settings: a critical PowerBuilder vulnerability that starts active and uses the
        /// optional parameters' case-insensitive regex matching with no patterns; the remediation
        /// cost of 5 is set after the chained constructor runs.
        /// </summary>
        public VEPBRule1() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder, true)
        {
            this.RemediationCost = 5;

        }

        public VEPBRule1(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, System.Collections.Generic.List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }



        /// <summary>
        /// Starts from the list the base class returns and appends sample PowerBuilder functions
        /// shown as non-compliant; each entry is one complete snippet using CRLF line breaks.
        /// </summary>
        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            System.Collections.Generic.List<string> doc_GetNonCompliantCode = base.Doc_GetNonCompliantCode();
            doc_GetNonCompliantCode.Add("global function string hyperlinktourl (integer id)\r\n\r\ninteger li_rc\r\ninet iinet_base\r\nveinet veiinet_base\r\niinet_base = CREATE inet\r\nveiinet_base = CREATE veinet\r\n\r\nSetPointer(HourGlass!)\r\nli_rc = &iinet_base.HyperlinkToURL(\"https://www.sample-site.example\")\r\nli_rc = veiinet_base.HyperlinkToURL(\"https://www.sample-site.example\")\r\n\r\nDESTROY iinet_base\r\n\r\n\r\nReturn \"\"\r\nend function");
            doc_GetNonCompliantCode.Add("global function string getUrl (integer id)\r\n\r\ninteger li_rc\r\ninet linet_main\r\ninternetresult luo_data  // as defined above\r\nveinet veiinet\r\nveinternetresult veluo_data\r\n\r\nveiinet = CREATE veinet\r\nlinet_main = CREATE inet\r\nluo_data = CREATE internetresult\r\n\r\nSetPointer(HourGlass!)\r\nli_rc = &\r\n  linet_main.GetURL(\"https://www.sample-site.example\", luo_data)\r\nli_rc = &\r\n  linet_main.GetURL(\"https://www.sample-site.example\", veluo_data)\r\n\r\nli_rc = veiinet.GetURL(\"https://www.sample-site.example\", luo_data)\r\nli_rc = veiinet.GetURL(\"https://www.sample-site.example\", veluo_data)\r\n\r\nSetPointer(Arrow!)\r\nIF li_rc = 1 THEN\r\n   MessageBox(\"Success!\", string(luo_data))\r\nELSE\r\n   MessageBox(\"Failure!\", \"Oops rc:\" + string(li_rc))\r\nEND IF\r\n\r\nDESTROY luo_data\r\nDESTROY linet_main\r\n\r\nReturn \"\r\nend function");
            doc_GetNonCompliantCode.Add("global function string postUrl (integer id)\r\n\r\nBlob lblb_args\r\nString ls_headers\r\nString ls_url\r\nLong ll_length\r\ninet iinet\r\nveinet veiinet\r\nveinternetresult iir_msgbox\r\niinet = CREATE inet\r\nveiinet = CREATE veinet\r\n\r\niir_msgbox = CREATE veinternetresult\r\nls_url = \"https://www.sample-site.example/\"\r\nls_url += \"EN/powerbuilder-code-pb/\"\r\nls_url += \"function-source-analysis-documentation-impact.html?\"\r\nlblb_args = blob(\"\")\r\nll_length = Len(lblb_args)\r\nls_headers = \"Content-Length: \" &\r\n   +String(ll_length) + \"~n~n\"\r\niinet.PostURL &\r\n   (ls_url, lblb_args, ls_headers, 8080, iir_msgbox)\r\n\r\nveiinet.PostURL &\r\n   (ls_url, lblb_args, ls_headers, 8080, iir_msgbox)\r\n\r\n\r\nReturn \"\"\r\nend function");
            doc_GetNonCompliantCode.Add("global function string getproductbyid (integer id);\r\n\r\nSoapConnection soapConnection \r\nProductClientProxy productProxyObject\r\nlong rVal, lLog\r\nstring productName_string, str_endpoint\r\n\r\nstr_endpoint = \"http://services.xmethods.net:80/soap\"\r\nsoapConnection = create SoapConnection\r\n\r\nlLog = soapConnection.SetOptions(\"SoapLog=~\"C:\\ProductProxySoapLog.log~\"\")\r\n\r\nrVal = soapConnection.CreateInstance(productProxyObject, &\r\n   \"ProductClientProxy\", str_endpoint)\r\n\r\n\r\ntry\r\n\r\n   productName_string = productProxyObject.GetProductName(id)\r\n   // Invoke service\r\n   messagebox(\"Product Detail\", \"Product Name : \" &\r\n   +productName_string)\r\n\r\ncatch (SoapException e)\r\n   messagebox(\"Error\", \"Cannot invoke Web service\")\r\n   Return \"\"\r\n    // error handling   \r\nend try\r\ndestroy soapConnection\r\n\r\n\r\nReturn productName_string\r\nend function");
            doc_GetNonCompliantCode.Add("global function string callINETHyperlinkToURL (integer id)\r\ninteger li_rc\r\nSetPointer(HourGlass!)\r\nli_rc = &\r\n  HyperlinkToURL(\"https://www.sample-site.example\")\r\n\r\nReturn \"\"\r\nend function");
            doc_GetNonCompliantCode.Add("global function string callINETGET (integer id)\r\ninteger li_rc\r\ninternetresult luo_data  // as defined above\r\nluo_data = CREATE internetresult\r\n\r\nSetPointer(HourGlass!)\r\nli_rc = &\r\n  GetURL(\"https://www.sample-site.example\", luo_data)\r\nSetPointer(Arrow!)\r\nIF li_rc = 1 THEN\r\n   MessageBox(\"Success!\", string(luo_data))\r\nELSE\r\n   MessageBox(\"Failure!\", \"Oops rc:\" + string(li_rc))\r\nEND IF\r\n\r\nDESTROY luo_data\r\n\r\nReturn \"\"\r\nend function");
            doc_GetNonCompliantCode.Add("global function string callINETPOST (integer id)\r\n\r\nBlob lblb_args\r\nString ls_headers\r\nString ls_url\r\nLong ll_length\r\nveinternetresult iir_msgbox\r\niir_msgbox = CREATE veinternetresult\r\nls_url = \"https://www.sample-site.example/\"\r\nls_url += \"EN/powerbuilder-code-pb/\"\r\nls_url += \"function-source-analysis-documentation-impact.html?\"\r\nlblb_args = blob(\"\")\r\nll_length = Len(lblb_args)\r\nls_headers = \"Content-Length: \" &\r\n   +String(ll_length) + \"~n~n\"\r\nPostURL &(ls_url, lblb_args, ls_headers, 8080, iir_msgbox)\r\n\r\n\r\nReturn \"\"\r\nend function");

            return doc_GetNonCompliantCode;
        }

        /// <summary>
        /// Uses the same pattern as the non-compliant samples: the base list plus two snippets
        /// built on httpclient calls, shown as compliant alternatives.
        /// </summary>
        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            System.Collections.Generic.List<string> doc_GetCompliantCode = base.Doc_GetCompliantCode();
            doc_GetCompliantCode.Add("public function integer ve_postdata (string ve_data, long buffersize);integer   isPost\r\nstring   ve_data\r\ninteger ve_li_ret\r\nhttpclient ve_client\r\nve_li_ret = ve_client.postdata(ve_data,buffersize)\r\nreturn 1\r\nend function");
            doc_GetCompliantCode.Add("public function integer ve_getdata_package (string ve_url, ref jsonpackage json_pkg);string ls_json\r\nstring ls_error\r\ninteger ve_li_ret, li_i\r\nhttpclient ve_client\r\nve_li_ret = ve_client.sendrequest(\"GET\", ve_url)\r\nif ve_li_ret < 0 then\r\n\tmessagebox(\"Error\",\"Failed\")\r\nelse\r\n\r\n    ve_li_ret = ve_client.getresponsebody(ls_json)\r\n\r\n    if ve_li_ret > 0 then\r\n         ls_error = json_pkg.loadstring(ls_json)\r\n\r\n        if ls_error = '' then\r\n\r\n        else\r\n                messagebox(gs_msg_title, \"Load Jpackage Failed\")\r\n\r\n        end if\r\n\r\n\r\n    end if\r\nend if\r\n\r\nreturn 1\r\nend function");

            return doc_GetCompliantCode;
        }

        public override void Process(VERuleData data)
        {
            // The as cast yields null for any other VERuleData type, so a non-PowerBuilder payload
            // is passed on as null rather than throwing an InvalidCastException here.
            SoapAndInetShouldNotUsed(data as VEPBRuleData);
        }

        void SoapAndInetShouldNotUsed(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data))
            {
                return;
            }

            // Component data is built lazily on first use; the internal pass dereferences it
            // without checking it again, so this step must come first.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            this.SoapAndInetShouldNotUsedInternal(data);
        }

        void SoapAndInetShouldNotUsedInternal(VEPBRuleData data)
        {
            // Without a current component or its reference map there is nothing to scan.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }

            var ruleItem = base.RuleItem;

            // Falls back to the system type keyed powerobject when the base class supplies no rule
            // item.
            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }

            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<VEDependantLink>> item in data.ComponentData.CurrentComponent.GlobalDependantReferences)
            {
                // Only the first link of each group is tested against the known method names, as a
                // cheap filter. A group whose first link is not a SOAP or INET method is skipped
                // whole, and an empty group gives null and is also skipped.
                if (this.IsSoapOrInetLinkKey(item.Value.FirstOrDefault()))
                {
                    foreach (VEDependantLink link in item.Value)
                    {
                        VEPowerBuilderItem pbItem;
                        var newName = string.Empty;

                        // Each link is checked on its own for derivation from the SOAP connection
                        // or INET type; the prefix this returns becomes part of the new link's
                        // name.
                        if (this.IsSoapOrInetLink(link, out pbItem, out newName))
                        {
                            var linkSource = link.Source as VEPowerBuilderObjectItem;

                            // When no rule item is available, matching links are still tested but
                            // nothing is recorded.
                            if (ruleItem != null)
                            {
                                var ruleLink = VEPowerBuilderLink.New(link, ruleItem, linkSource) as VEPowerBuilderLink;

                                // Example: an INET link named GetURL becomes inet_GetURL- followed
                                // by this rule's ID.
                                ruleLink.Name = newName + link.Name + "-" + this.VERuleID;
                                ruleLink.TypeOfLink = VELinkType.CodeRule;

                                data.ComponentData.ComponentLinks.Add(ruleLink);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Name-only pre-check applied to a group's first link. It returns false for a null link
        /// and for a link that is not a VEDependantLink. It also returns false whenever either
        /// helper method list is null, even if the other list would have matched.
        /// </summary>
        bool IsSoapOrInetLinkKey(VEParserLinkBase link)
        {
            if (link == null || VERuleHelper.SoapConnectionMethods == null || VERuleHelper.InetMethods == null)
            {
                return false;
            }

            if (!(link is VEDependantLink))
            {
                return false;
            }

            var dependantLink = link as VEDependantLink;

            // SOAP connection method names are checked before INET method names; a match in either
            // list is enough.
            if (VERuleHelper.SoapConnectionMethods.Contains(dependantLink.Name))
            {
                return true;
            }

            if (VERuleHelper.InetMethods.Contains(link.Name))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides for one link whether its target derives from the SOAP connection type or the
        /// INET type, and reports the matched item and a name prefix. Both out values are reset
        /// first, so a false result leaves null and an empty string.
        /// </summary>
        bool IsSoapOrInetLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, out string name)
        {
            pbItem = null;
            name = string.Empty;

            if (!(link is VEDependantLink))
            {
                return false;
            }

            var dependantLink = link as VEDependantLink;

            // SOAP is tested before INET, so a link that is derivable from both gets the
            // soapConnection_ prefix.
            if (VECodeRuleHelper.IsDerivable(dependantLink, GlobalEnumerator.Type.SoapConnectionStr, out pbItem))
            {
                name = "soapConnection_";

                return true;
            }

            if (VECodeRuleHelper.IsDerivable(dependantLink, GlobalEnumerator.Type.InetStr, out pbItem))
            {
                name = "inet_";

                return true;
            }

            return false;
        }
    }
}
