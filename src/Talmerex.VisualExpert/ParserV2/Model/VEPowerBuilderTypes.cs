/*
 * Tells whether a type name is one of the PowerBuilder built-in object types listed in the switch,
 * ignoring case.
 */
using System;
namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VEPowerBuilderTypes
    {
        // POWERBUILDER built in Object Types
        public static bool IsBuiltInType(string typeName)
        {
            // The name is lowercased before matching, so "DataWindow" and "datawindow" both match;
            // a null typeName throws NullReferenceException.
            switch (typeName.ToLower())
            {
                // Every case label falls through to the single return true, so the order of labels
                // does not matter. Supporting another built-in type means adding one more
                // lowercase label anywhere in this group.
                case "corbacurrent":
                case "connection":
                case "classdefinition":
                case "enumerationdefinition":
                case "environment":
                case "error":
                case "exception":
                case "application":
                case "animation":
                case "arraybounds":
                case "checkbox":
                case "commandbutton":
                case "datepicker":
                case "dropdownlistbox":
                case "dropdownpicturelistbox":
                case "editmask":
                case "graph":
                case "graxis":
                case "grdispattr":
                case "groupbox":
                case "hprogressbar":
                case "hscrollbar":
                case "htrackbar":
                case "inkedit":
                case "inkpicture":
                case "line":
                case "listbox":
                case "listview":
                // Names are matched whole after lowercasing, not by prefix, so each mail type has
                // its own label.
                case "mailfiledescription":
                case "mailmessage":
                case "mailrecipient":
                case "mailsession":
                case "mdiclient":
                case "menu":
                case "menucascade":
                case "message":
                case "monthcalendar":
                case "multilineedit":
                case "olecustomcontrol":
                case "olecontrol":
                case "oleobject":
                case "olestorage":
                case "olestream":
                case "oval":
                case "picture":
                case "picturebutton":
                case "picturehyperlink":
                case "picturelistbox":
                // Profiling types, and further down the trace and tracetree types, are also listed
                // one by one; "trace" on its own does not match.
                case "profiling":
                case "profilecall":
                case "profileclass":
                case "profileline":
                case "profileroutine":
                case "radiobutton":
                case "rectangle":
                case "resultset":
                case "resultsets":
                case "richtextedit":
                case "roundrectangle":
                case "scriptdefinition":
                case "singlelineedit":
                case "statichyperlink":
                case "statictext":
                case "syncparm":
                case "tab":
                case "throwable":
                case "treeview":
                case "typedefinition":
                case "userobject":
                case "variabledefinition":
                case "variablecardinalitydefinition":
                case "vprogressbar":
                case "vscrollbar":
                case "vtrackbar":
                case "simpletypedefinition":
                case "enumerationitemdefinition":
                case "window":
                case "inet":
                case "internetresult":
                case "datastore":
                case "datawindow":
                case "datawindowchild":
                case "dynamicdescriptionarea":
                case "dynamicstagingarea":
                case "errorlogging":
                case "oletxnobject":
                case "pipeline":
                case "runtimeerror":
                case "mlsynchronization":
                case "mlsync":
                case "transaction":
                case "corbaobject":
                case "jaguarorb":
                case "adoresultset":
                case "transactionserver":
                case "sslcallback":
                case "sslserviceprovider":
                case "timing":
                case "wsconnection":
                case "ulsync":
                case "contextinformation":
                case "contextkeyword":
                case "listviewitem":
                case "traceerror":
                case "tracegarbagecollect":
                case "tracebeginend":
                case "traceroutine":
                case "traceline":
                case "tracetree":
                case "tracetreeerror":
                case "tracetreegarbagecollect":
                case "tracetreeroutine":
                case "tracetreeline":
                case "tracetreenode":
                case "traceesql":
                case "traceactivitynode":
                case "tracefile":
                case "traceobject":
                case "traceuser":
                case "tracetreeesql":
                case "tracetreeobject":
                case "tracetreeuser":
                case "treeviewitem":
                    return true;
                default:
                    // Any name that is not listed returns false.
                    return false;
            }
        }

    }
}
