/*
 * Turns one XML event record into a performance source holding an execution time and SQL text. The
 * time comes from the data node named duration. For a module_end event the text is the object_name
 * node; otherwise it is the statement node, reduced by PrepareTSSqlString. A missing node yields 0
 * or an empty string.
 */
using System;
using System.Xml;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    public class VEXMLManager
    {
        public static VETSQLPerformanceSource ReadXMLRecords(string data)
        {
            VETSQLPerformanceSource vETSQLPerformanceSource = new VETSQLPerformanceSource();

            try
            {
                // With no resolver, LoadXml fetches no external DTDs or entities referenced by the
                // record.
                var xmlDoc = new XmlDocument { XmlResolver = null };

                xmlDoc.LoadXml(data);

                XmlNode nd = xmlDoc.SelectSingleNode("//event/data[@name='duration']");

                if (nd != null)
                {
                    double temp = 0;
                    // TryParse leaves temp at 0 for non-numeric text; dividing by 1000 and
                    // rounding to three places turns 1234567 into 1234.567.
                    Double.TryParse(nd.InnerText, out temp);
                    //mili seconds.
                    vETSQLPerformanceSource.ExecutionTime = Math.Round((temp / 1000), 3);
                }
                else
                    vETSQLPerformanceSource.ExecutionTime = 0;

                XmlNode module_nd = xmlDoc.SelectSingleNode("//event[@name='module_end']");

                if (module_nd != null)
                {
                    XmlNode sql_nd = xmlDoc.SelectSingleNode("//event/data[@name='object_name']");

                    // Object names are only trimmed and upper-cased, not passed through
                    // PrepareTSSqlString.
                    if (sql_nd != null)
                        vETSQLPerformanceSource.SQLFullText = sql_nd.InnerText.Trim().ToUpper();
                    else
                        vETSQLPerformanceSource.SQLFullText = string.Empty;
                }
                else
                {
                    XmlNode sql_nd = xmlDoc.SelectSingleNode("//event/data[@name='statement']");

                    if (sql_nd != null)
                        vETSQLPerformanceSource.SQLFullText = VETSQLPerformanceManager.PrepareTSSqlString(sql_nd.InnerText.ToUpper());
                    else
                        vETSQLPerformanceSource.SQLFullText = string.Empty;
                }

            }
            catch (Exception exc)
            {
                // Errors are traced, and the object is returned with whatever fields were already
                // set.
                VETraceHelper.WriteException(exc);
            }

            return vETSQLPerformanceSource;
        }



    }


}
