/*
 * Exposes a stored source code location to API callers by wrapping the SourceCodeLocation entity
 * and its Source descriptor. Most properties read straight through to one of the two objects. Name
 * and IsActive write to the entity immediately, while language, version, source type and
 * description come from the descriptor. The Refs list is built once in the constructor, one
 * VESourceCodeLocationRef per entry in SourceCodeLocationRefSources. After editing SourceLocation,
 * SaveSourceLocation must be called to store it back on the entity.
 */
#region using directives

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

#endregion

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VESourceCodeLocation
    {
        private SourceCodeLocation _sourceCodeLocation = null;
        private VESourceCodeLocationBase _source = null;
        private List<VESourceCodeLocationRef> _refs = new List<VESourceCodeLocationRef>();

        internal VESourceCodeLocation(SourceCodeLocation source)
        {
            _sourceCodeLocation = source;
            _source = _sourceCodeLocation.Source;
            // Aligns the descriptor's Id with the entity's, so both report the same location id.
            _source.Id = source.Id;
            // Runs the Name setter on the entity's own name, so the stored name is trimmed, and a
            // blank name throws here.
            Name = source.Name;        
            // This is a snapshot: refs added to the entity later do not appear in Refs.
            source.SourceCodeLocationRefSources.ToList().ForEach(X=> _refs.Add(new VESourceCodeLocationRef(X)));

        }

       
        /// <summary>
        /// 該当ソースの場所を取得する。
        /// </summary>
        internal SourceCodeLocation SourceCode
        {
            get
            {
                return _sourceCodeLocation;
            }
        }

        /// <summary>
        /// VESourceCodeLocationBaseを取得する。
        /// </summary>
        public VESourceCodeLocationBase SourceLocation
        {
            get
            {
                return _source;
            }
        }

        /// <summary>
        /// Copies the entity's full stored name, not the file-name form returned by Name, onto the
        /// descriptor before assigning the descriptor back to the entity.
        /// </summary>
        public void SaveSourceLocation()
        {
            SourceLocation.Name = _sourceCodeLocation.Name;
            _sourceCodeLocation.Source = SourceLocation;
        }
        public int GetUniqueHashCode()
        {
            return _source.GetUniqueHashCode();
        }
      

        /// <summary>
        /// ソースコードの有効無効を取得または設定する。
        /// </summary>
        public bool IsActive 
        { 
            get
            { 
                return _sourceCodeLocation.IsActive.Value; 
            } 
            set
            { 
                _sourceCodeLocation.IsActive = value; 
            }
        }


        /// <summary>
        /// 該当ソースの言語を取得する。
        /// </summary>
        public VELanguage VELanguage
        {
            get
            {
                return _source.VELanguage;
            }
        }
        public Version Version
        {
            get { return _source.Version; }
        }
        /// <summary>
        /// 該当ソースの名称を取得または設定する。
        /// </summary>
        public string Name
        {
            // Returns only the file part, e.g. a stored name src/main.sql reads back as main.sql,
            // while the setter stores the full trimmed value.
            get
            {
                return Path.GetFileName(_sourceCodeLocation.Name);
            }
            set
            {
                // A null value throws NullReferenceException from Trim before the emptiness check
                // is reached.
                var val = value.Trim();
                if (string.IsNullOrEmpty(val))
                {
                    throw new Exception("The source code location name is null");
                }
                _sourceCodeLocation.Name = val;
            }
        }

        /// <summary>
        /// 該当ソースのソース種別を取得する。
        /// </summary>
        public string SourceType
        {
            get
            {
                return _source.SourceType;
            }
        }

        /// <summary>
        /// 該当ソースの説明を取得する。
        /// </summary>
        public string Description
        {
            get
            {
                return _source.Description;
            }
        }

    

        /// <summary>
        /// ソースコードIDを取得する。
        /// </summary>
        public int Id
        {
            get
            {
                return _sourceCodeLocation.Id;
            }
        }
        /// <summary>
        /// Returns the list itself, so callers that add or remove entries change this object's
        /// Refs.
        /// </summary>
        public List<VESourceCodeLocationRef> Refs
        {
            get
            {
                return _refs;
            }
        }

        /// <summary>
        /// This source location is updated with seace code or hierarchy
        /// </summary>
        public bool IsSourceCodeLocationUpdated { get; set; }
    }
}
