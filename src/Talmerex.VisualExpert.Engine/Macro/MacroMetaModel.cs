/*
 * Defines protobuf-contract item types that pair a count with a display name, plus helpers for
 * macro runs: a link from a cancellation token to a SQL command, a first-match string replace, a
 * reduced copy of an item for documentation results, and a holder for localized macro texts. The
 * two count types build their Name and description text from an enum value and a number. Their
 * Clone methods rebuild the object through a constructor, then pass the copy to DuplicatesData.
 * MacroCancel ties one CancellationToken to one SqlCommand when it is constructed.
 */
using ProtoBuf;
using System;
using System.Threading;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Language;

namespace Talmerex.VisualExpert.Engine.Macro
{
    #region Class Used For Generation Documentation

    [ProtoContract]
    public class NumberRefVEItemType : VEItemUI
    {
        public NumberRefVEItemType()
            : base()
        {
        }

        /// <summary>
        /// Name comes from the icon, not from an item type. For example, number 12 gives
        /// DescriptionDisplay "12\t components", with a tab before the word.
        /// </summary>
        public NumberRefVEItemType(VEDisplayIconType displayIconType, long number)
            : this()
        {
            Number = number;
            Name = displayIconType.ToString();
            DescriptionDisplay = string.Format("{0}\t components", number);
            DisplayIcon = displayIconType;
        }

        /// <summary>
        /// Name comes from the item type, and this constructor does not set DisplayIcon.
        /// </summary>
        public NumberRefVEItemType(VEItemType type, long number)
            : this()
        {
            Number = number;
            Name = type.ToString();
            DescriptionDisplay = string.Format("{0}\t components", number);
            Type = type;
        }

        /// <summary>
        /// Name uses the icon while Type still records the item type, so both enums are kept.
        /// </summary>
        public NumberRefVEItemType(VEItemType type, VEDisplayIconType displayIconType, long number)
            : this()
        {
            Number = number;
            Name = displayIconType.ToString();
            DescriptionDisplay = string.Format("{0}\t components", number);
            Type = type;
            DisplayIcon = displayIconType;
        }

        public long Number { get; set; }

        public VEItemUI Clone()
        {
            // The copy starts from the type-and-number constructor, so before DuplicatesData runs,
            // its Name is the type name and its icon is unset.
            var b = new NumberRefVEItemType(this.Type, this.Number);
            DuplicatesData(b);
            return b;
        }
    }

    [ProtoContract]
    public class NumberRefVELinkType : VEItemUI
    {
        public NumberRefVELinkType()
            : base()
        {
        }

        /// <summary>
        /// Type is set to Undefined because the link kind is held in LinkType. For example, number
        /// 3 and Source give "3 Links from Source".
        /// </summary>
        public NumberRefVELinkType(VELinkType type, long number, Direction direction)
        {
            From = direction;
            Number = number;
            Name = type.ToString();
            DescriptionDisplay = string.Format("{0} Links from {1}", number, direction);
            Type = VEItemType.Undefined;
            LinkType = type;
        }

        public VEItemUI Clone()
        {
            // Rebuilds through the link constructor, so Name and the description are regenerated
            // from LinkType, Number and From before DuplicatesData is applied.
            var b = new NumberRefVELinkType(this.LinkType, this.Number, this.From);
            DuplicatesData(b);
            return b;
        }

        public enum Direction { Source = 0, Destination = 1 }

        public long Number { get; set; }

        public VELinkType LinkType { get; set; }

        public Direction From { get; set; }
    }
    #endregion

    public class MacroCancel : IDisposable
    {
        private SqlCommand _cmd;
        private CancellationToken _cancelToken;
        private Thread _thread;

        public static MacroCancel New(CancellationToken token,SqlCommand cmd)
        {
            return new MacroCancel(token, cmd);
         }

        private Boolean _isAlive = true;

        /// <summary>
        /// Check each 20 ms if its was required to cancel. 
        /// </summary>
        /// <param name="token">Represents an cancellation_requested in the CancellationTokenSource</param>
        /// <param name="cmd">The sql command to cancel when cancel_requested was activated</param>
        public MacroCancel(CancellationToken token, SqlCommand cmd)
         {
            _cancelToken = token;
            _cmd = cmd;
            // Registering cmd.Cancel means the command is cancelled as soon as cancellation is
            // requested on the token. If the token is already cancelled, the callback runs at once
            // during Register.
            _cancelToken.Register(cmd.Cancel);
            _thread = new Thread(CancelChecker);
         }

        /// <summary>
        /// Loops while _isAlive is set. When the token reports cancellation, it cancels the
        /// command, ignores any exception from Cancel, and clears _isAlive so the loop ends.
        /// Otherwise it sleeps 20 ms between checks.
        /// </summary>
        private void CancelChecker(object obj)
        {
            while (_isAlive)
            {
                if (_cancelToken.IsCancellationRequested)
                {
                    try
                    {
                        //SQlServer generated the error only when Cancel is perform when you are waiting for Read
                        //and an exception was raised during the Cancel method. It is only side-effect. The cancel in progress, raise an Exception
                        //for the thread waiting in read of command.
                        try
                        {
                            _cmd.Cancel();
                        }catch(Exception)
                        {

                        }
                    }
                    finally
                    {
                        _isAlive = false;
                    }
                }

                if (_isAlive)
                {
                    //Avoid 100% CPU on thread when it's launch
                    Thread.Sleep(20);
                }
            }
        }

        public void Dispose()
        {
            // Clearing _isAlive makes a running CancelChecker loop stop at its next check.
            _isAlive = false;
            _thread = null;
        }
    }

    public static class StringExtension
    {
        /// <summary>
        /// Permet de remplacer la première occurence en partant du Debut. 
        /// </summary>
        /// <param name="text"></param>
        /// <param name="search"></param>
        /// <param name="replace"></param>
        /// <returns></returns>
        public static string ReplaceFirst(this string text, string search, string replace)
        {
            // Uses the first match only. For example, "a-b-c" with "-" and "+" gives pos 1, so the
            // result is "a" + "+" + "b-c" = "a+b-c". An empty search string matches at 0, which
            // puts replace in front of the text.
            int pos = text.IndexOf(search);
            if (pos < 0)
            {
                return text;
            }
            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }
    }

    /// <summary>
    /// Used with Documentation
    /// </summary>
    public class DocumentationResultItem
    {
        /// <summary>
        /// Copies only the four fields that GetVEItem later restores. Any other item data is
        /// dropped.
        /// </summary>
        public DocumentationResultItem(VEItemUI item)
        {
            DisplayIcon = item.DisplayIcon;
            Name = item.Name;
            Type = item.Type;
            HierarchyId = item.HierarchyId;
        }

        public string Name { get; set; }

        public VEDisplayIconType DisplayIcon { get; set; }

        public VEItemType Type { get; set; }

        public string HierarchyId { get; set; }

        public VEItemUI GetVEItem()
        {
            // Builds a new item from the four stored fields, so everything else keeps VEItemUI
            // defaults.
            var item = new VEItemUI() { Name = Name, DisplayIcon = DisplayIcon, Type = Type, HierarchyId = HierarchyId };
            return item;
        }
    }

    /// <summary>
    /// Holds one language's name, description and group name for a macro.
    /// </summary>
    public class MacroGlobalization
    {
        public UserLanguage UserLanguage { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public string GroupName { get; set; }
    }
}
