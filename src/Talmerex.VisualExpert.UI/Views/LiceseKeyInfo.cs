/*
 * Holds one request identifier string, which the constructor sets and the public setter can
 * replace later.
 */
using System;

namespace Talmerex.VisualExpert.UI.Views
{
    public class LiceseKeyInfo
    {
        public String RequestIdentifier { get; set; }

        public LiceseKeyInfo(String reqIdentifier) 
        {
            this.RequestIdentifier = reqIdentifier;
        }
    }
}
