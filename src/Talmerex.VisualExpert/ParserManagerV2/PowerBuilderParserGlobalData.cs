/*
 * Holds the merged result of analysing a PowerBuilder application: declarations keyed by parser
 * id, unresolved references, ancestors and component ancestors, dependant and exception links,
 * global functions and variables, literals and per-source parameter link records. The constructors
 * seed these maps, most with case-insensitive keys. Set and Fill merge further results into them,
 * and FilterResolved builds a copy that keeps only links still unresolved.
 * InitializeDataStructures must run before FillPreviousAnalysisData or PopulateData, which index
 * each stored result's declared types and merge its components, the first entry for a key winning.
 * The SetParameters overloads gather parameter links into ParameterLinks, and UpdateParameters
 * later fills in destinations that were deferred at first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;


namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Represents the data resulting from the analysis of a PowerBuilder application.
    /// </summary>
    [Serializable]
    public class PowerBuilderParserGlobalData : IParserData
    {
        #region Fields

        /// <summary>
        /// Type index keyed by GetOriginalId of each item, created case-insensitive by
        /// InitializeDataStructures and filled by PopulateSelfData and PopulateData. It stays null
        /// until InitializeDataStructures runs and is set back to null by the Dispose methods.
        /// </summary>
        public Dictionary<string, VEPowerBuilderObjectItem> PowerBuilderTypes { get; set; }
        /// <summary>
        /// Stored results added by FillPreviousAnalysisData, in the order they were given; created
        /// by InitializeDataStructures and nulled by the Dispose methods.
        /// </summary>
        public List<PowerBuilderParserGlobalData> PreviousAnalyzeResults { get; set; }

        /// <summary>
        /// Liste des applications actives.
        /// </summary>
        public List<string> Applications { get; set; }

        /// <summary>
        /// The global application object.
        /// </summary>
        public VEPowerBuilderObjectItem GlobalApplication { get; set; }

        /// <summary>
        /// The global declarations.
        /// Key is File.ParserId ('File.' + FullName)
        /// </summary>
        public Dictionary<string, VEPowerBuilderObjectItem> GlobalDeclarations { get; set; }

        /// <summary>
        /// The global unresolved references.
        /// ParserId -> VELink
        /// * for inheritance, the reference is the Application object.
        /// </summary>
        public Dictionary<string, List<VEPowerBuilderLink>> GlobalUnresolvedReferences { get; set; }

        /// <summary>
        /// The global unresolved ancestors.
        /// ParserId -> VELink
        /// </summary>
        public Dictionary<string, List<VEPowerBuilderLink>> GlobalUnresolvedAncestors { get; set; }
        
        /// <summary>
        /// The global unresolved component ancestors.
        /// ParserId -> VELink
        /// </summary>
        public Dictionary<string, List<VEPowerBuilderLink>> GlobalUnresolvedComponentAncestors { get; set; }

        /// <summary>
        /// The global dependants links (ex: myquery.retrieve()...).
        /// </summary>
        public Dictionary<string, List<VEDependantLink>> GlobalDependantReferences { get; set; }

        /// <summary>
        /// The global exception links (ex: ... Catch (Exceptoin ex)).
        /// </summary>
        public Dictionary<string, List<VEExceptionLink>> GlobalExceptionReferences { get; set; }

        /// <summary>
        /// The global functions (PowerBuilderObjectItem) that is renderring
        /// processing impossible.
        /// </summary>
        public Dictionary<string, VEPowerBuilderObjectItem> GlobalFunctions { get; set; }

        /// <summary>
        /// The global variables (PowerBuilderObjectItem) that is renderring
        /// processing impossible.
        /// </summary>
        public Dictionary<string, VEPowerBuilderObjectItem> GlobalVariables { get; set; }

        /// <summary>
        /// Components keyed by an integer id; only the AnalyzeSetup constructor creates this map.
        /// GetLiterals reads literals from each entry, and CloneData merges entries from stored
        /// results without replacing existing keys.
        /// </summary>
        public Dictionary<int, VEPowerBuilderObjectItem> Components { get; set; }

        /// <summary>
        /// Set only by the constructors that take a component argument, and carried over by
        /// FilterResolved.
        /// </summary>
        public VEPowerBuilderObjectItem GlobalComponent { get; set; }

        public List<VEParserLinkBase> GlobalSystemTypesLinks { get; set; }

        /// <summary>
        /// Parameter records keyed by the source item's ParserId, with the default (case-sensitive)
        /// comparer. It is created lazily by CreateParametersIfNotExists; the public list overload
        /// of SetParameters expects it to exist already.
        /// </summary>
        public Dictionary<string, List<VEParameterLinkInfo>> ParameterLinks { get; set; }

        #endregion

        #region Contructors

        /// <summary>
        /// Constructeur par param√®tre (AnalyzeSetup).
        /// </summary>
        /// <param name="setup">Ensemble des param√®tres de l'analyse.</param>
        public PowerBuilderParserGlobalData( AnalyzeSetup setup )
        {
            // Starts from a blank clone carrying only the name and ParserId of the setup's
            // application root, so the global application begins with no content of its own.
            this.GlobalApplication = VEPowerBuilderObjectItem.BlankClone( setup.PowerBuilderInfo.ApplicationRootBase.Name, setup.PowerBuilderInfo.ApplicationRootBase.ParserId ) as VEPowerBuilderObjectItem;
            this.GlobalDeclarations = new Dictionary<string,VEPowerBuilderObjectItem>( StringComparer.OrdinalIgnoreCase );
            this.GlobalUnresolvedReferences = new Dictionary<string,List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalUnresolvedAncestors = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalUnresolvedComponentAncestors = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalDependantReferences = new Dictionary<string, List<VEDependantLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalFunctions = new Dictionary<string, VEPowerBuilderObjectItem>(StringComparer.OrdinalIgnoreCase);
            this.GlobalVariables = new Dictionary<string, VEPowerBuilderObjectItem>(StringComparer.OrdinalIgnoreCase);
            this.GlobalExceptionReferences = new Dictionary<string, List<VEExceptionLink>>(StringComparer.OrdinalIgnoreCase);
            Literals = new List<VELink>();
            this.GlobalApplication.Type = VEItemType.PBApplicationObject;
            // Registers the application under its own ParserId so lookups in GlobalDeclarations by
            // id also find the application object.
            this.GlobalDeclarations.Add( this.GlobalApplication.ParserId, this.GlobalApplication );
            this.Components = new Dictionary<int, VEPowerBuilderObjectItem>();
            // Application exposes the same object through IParserData, so both properties refer to
            // one instance.
            Application = GlobalApplication;
            this.Language = VELanguage.PowerBuilder;
        }

        /// <summary>
        /// Stores the given dictionaries and list by reference, without copying, so later changes
        /// through this instance are seen by the caller. The maps not passed in stay null; Fill
        /// creates the ones it needs.
        /// </summary>
        public PowerBuilderParserGlobalData( VEPowerBuilderObjectItem application, VEPowerBuilderObjectItem component, Dictionary<string, VEPowerBuilderObjectItem> declarations, Dictionary<string, List<VEPowerBuilderLink>> unresolvedReferences, List<VELink> literals )
        {
            this.GlobalApplication = application;
            this.GlobalComponent = component;
            this.GlobalDeclarations = declarations;
            this.GlobalUnresolvedReferences = unresolvedReferences;
            this.Literals = literals;
            Application = GlobalApplication;
            Language = VELanguage.PowerBuilder;
        }

        /// <summary>
        /// Construit une instance de PowerBuilderParserGlobalData.
        /// </summary>
        /// <param name="application">Application globale trouv√©e dans les r√©f√©rences unresolved.</param>
        /// <param name="declarations">D√©clarations de l'application.</param>
        /// <param name="groupedUnresolvedReferences">R√©f√©rences non r√©solues regroup√©es par membre connu (ex : tous les appel de setitem, et les r√©f√©rences regroup√©s par objet access).</param>
        /// <param name="groupedUnresolvedDependantReferences">R√©f√rences non resolues des dependants links.</param>
        public PowerBuilderParserGlobalData( VEPowerBuilderObjectItem application, Dictionary<string, VEPowerBuilderObjectItem> declarations, Dictionary<string, List<VEPowerBuilderLink>> groupedUnresolvedReferences, Dictionary<string, List<VEPowerBuilderLink>> groupedUnresolvedAncestors, Dictionary<string, List<VEDependantLink>> groupedUnresolvedDependantReferences, Dictionary<string, List<VEPowerBuilderLink>> groupedUnresolvedComponentAncestors )
        {
            // Only the six given references are assigned; Literals, GlobalFunctions,
            // GlobalVariables, Language and Application are left unset. FilterResolved uses this
            // constructor with nulls and then assigns the rest itself.
            this.GlobalApplication = application;
            this.GlobalDeclarations = declarations;
            this.GlobalUnresolvedReferences = groupedUnresolvedReferences;
            this.GlobalUnresolvedAncestors = groupedUnresolvedAncestors;
            this.GlobalUnresolvedComponentAncestors = groupedUnresolvedComponentAncestors;
            this.GlobalDependantReferences = groupedUnresolvedDependantReferences;
        }

        /// <summary>
        /// Construit une instance de PowerBuilderParserGlobalData.
        /// </summary>
        /// <param name="application">Application globale trouv√©e dans les r√©f√©rences unresolved.</param>
        public PowerBuilderParserGlobalData( VEPowerBuilderObjectItem application )
        {
            // Creates every link and item map empty and case-insensitive, but not Components.
            this.GlobalDeclarations = new Dictionary<string, VEPowerBuilderObjectItem>( StringComparer.OrdinalIgnoreCase );
            this.GlobalUnresolvedReferences = new Dictionary<string, List<VEPowerBuilderLink>>( StringComparer.OrdinalIgnoreCase );
            this.GlobalUnresolvedAncestors = new Dictionary<string, List<VEPowerBuilderLink>>( StringComparer.OrdinalIgnoreCase );
            this.GlobalUnresolvedComponentAncestors = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalDependantReferences = new Dictionary<string, List<VEDependantLink>>( StringComparer.OrdinalIgnoreCase );
            this.GlobalFunctions = new Dictionary<string, VEPowerBuilderObjectItem>( StringComparer.OrdinalIgnoreCase );
            this.GlobalVariables = new Dictionary<string, VEPowerBuilderObjectItem>( StringComparer.OrdinalIgnoreCase );
            this.GlobalApplication = application;
            // Must follow the assignment above, since the key is read from
            // GlobalApplication.ParserId.
            this.GlobalDeclarations.Add( this.GlobalApplication.ParserId, this.GlobalApplication );
            Literals = new List<VELink>();
            this.GlobalExceptionReferences = new Dictionary<string, List<VEExceptionLink>>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Chains to the five-argument constructor, then appends the dependant, unresolved and
        /// exception links of the two extra containers.
        /// </summary>
        public PowerBuilderParserGlobalData( VEPowerBuilderObjectItem application, VEPowerBuilderObjectItem component, Dictionary<string, VEPowerBuilderObjectItem> declarations, Dictionary<string, List<VEPowerBuilderLink>> unresolvedReferences, List<VELink> literals, PowerBuilderParserGlobalData pbExpressionData, PowerBuilderParserGlobalData pbExceptionData )
            : this( application, component, declarations, unresolvedReferences, literals )
        {

            // Either argument may be null; Fill returns at once for a null container.
            Fill( pbExpressionData );
            Fill( pbExceptionData );
        }

        /// <summary>
        /// Merges three link maps from another container into this one. For each key the incoming
        /// links are appended to any list already present, so a key found in both ends up with both
        /// lists concatenated, without removing duplicates. A target map that is still null is
        /// created case-insensitive before merging.
        /// </summary>
        private void Fill( PowerBuilderParserGlobalData pbData )
        {
            if ( pbData == null )
                return;

            if ( pbData.GlobalDependantReferences != null )
            {
                if ( GlobalDependantReferences == null )
                    GlobalDependantReferences = new Dictionary<string, List<VEDependantLink>>( StringComparer.OrdinalIgnoreCase );

                foreach ( var couple in pbData.GlobalDependantReferences )
                {
                    List<VEDependantLink> link = null;
                    // A new key gets a fresh list here instead of the incoming one, so the source
                    // container's lists are never appended to.
                    if ( !GlobalDependantReferences.TryGetValue( couple.Key, out link ) )
                    {
                        link = new List<VEDependantLink>();
                        GlobalDependantReferences.Add( couple.Key, link );
                    }

                    link.AddRange( couple.Value );
                }
            }

            if ( pbData.GlobalUnresolvedReferences != null )
            {
                if ( GlobalUnresolvedReferences == null )
                    GlobalUnresolvedReferences = new Dictionary<string, List<VEPowerBuilderLink>>( StringComparer.OrdinalIgnoreCase );

                foreach ( var unnresolvedLinks in pbData.GlobalUnresolvedReferences )
                {
                    List<VEPowerBuilderLink> link = null;
                    if ( !GlobalUnresolvedReferences.TryGetValue( unnresolvedLinks.Key, out link ) )
                    {
                        link = new List<VEPowerBuilderLink>();
                        GlobalUnresolvedReferences.Add( unnresolvedLinks.Key, link );
                    }

                    link.AddRange( unnresolvedLinks.Value );
                }
            }

            if ( pbData.GlobalExceptionReferences != null )
            {
                if ( GlobalExceptionReferences == null )
                    GlobalExceptionReferences = new Dictionary<string, List<VEExceptionLink>>( StringComparer.OrdinalIgnoreCase );

                foreach ( var couple in pbData.GlobalExceptionReferences )
                {
                    List<VEExceptionLink> link = null;
                    if ( !GlobalExceptionReferences.TryGetValue( couple.Key, out link ) )
                    {
                        link = new List<VEExceptionLink>();
                        GlobalExceptionReferences.Add( couple.Key, link );
                    }

                    link.AddRange( couple.Value );
                }
            }
        }

        /// <summary>
        /// Copies one batch of parsed data into this container's existing maps. Every map must
        /// already exist, as it does after the AnalyzeSetup constructor. Dictionary.Add throws on a
        /// key that is already present, so batches must not share keys. Only globalFunctions and
        /// globalVariables may be null; the other arguments are read without a null check.
        /// </summary>
        public void Set( VEParserItemBase application, Dictionary<string,VEParserItemBase> declarations
            , Dictionary<string,List<VEPowerBuilderLink>> groupedUnresolvedReferences
            , Dictionary<string, List<VEPowerBuilderLink>> groupedUnresolvedAncestors
            , Dictionary<string, VEParserItemBase> globalFunctions
            , Dictionary<string, VEParserItemBase> globalVariables, Dictionary<string, List<VEDependantLink>> groupedUnresolvedDependantReferences
            , Dictionary<string, List<VEPowerBuilderLink>> groupedUnresolvedComponentAncestors
            , List<VEDependantLink> sqlLiterals
            , Dictionary<string, List<VEExceptionLink>> groupedUnresolvedExceptionReferences)
        {
            
            foreach ( var data in declarations )
            {
                // The value is cast with 'as', so a declaration that is not a
                // VEPowerBuilderObjectItem is stored as null under its key.
                GlobalDeclarations.Add( data.Key, data.Value as VEPowerBuilderObjectItem );
            }
            
            foreach ( var data in groupedUnresolvedReferences )
            {
                GlobalUnresolvedReferences.Add( data.Key, data.Value );
            }

            foreach (var data in groupedUnresolvedComponentAncestors)
            {
                GlobalUnresolvedComponentAncestors.Add(data.Key, data.Value);
            }

            foreach ( var data in groupedUnresolvedAncestors )
            {
                GlobalUnresolvedAncestors.Add( data.Key, data.Value );
            }

            foreach ( var data in groupedUnresolvedDependantReferences )
            {
                GlobalDependantReferences.Add( data.Key, data.Value );
            }

            foreach ( var data in groupedUnresolvedExceptionReferences )
            {
                GlobalExceptionReferences.Add( data.Key, data.Value );
            }

           
            if ( globalFunctions != null )
            {
                foreach ( var data in globalFunctions )
                {
                    GlobalFunctions.Add( data.Key, data.Value as VEPowerBuilderObjectItem );
                }
            }

            if ( globalVariables != null )
            {
                foreach ( var data in globalVariables )
                {
                    GlobalVariables.Add( data.Key, data.Value as VEPowerBuilderObjectItem );
                }
            }

            // Each SQL literal becomes a plain VELink keeping the position and source data. The
            // dependant link's LinkID is carried over as SQLItemsID.
            sqlLiterals.ForEach( link =>
            {
                VELink literal = new VELink()
                {
                    SourceCodeExtractedId = link.SourceCodeExtractedId,
                    Name = link.Name,
                    Source = link.Source,
                    StartIndex = link.StartIndex,
                    EndIndex = link.EndIndex,
                    LineNumber = link.LineNumber,
                    CharPositionInLine = link.CharPositionInLine,
                    SQLItemsID = link.LinkID,
                };
                Literals.Add( literal );
            } );
        }

        /// <summary>
        /// Returns a new container sharing the application and declarations, with the unresolved
        /// reference, ancestor and component-ancestor maps replaced by filtered copies that hold
        /// only links whose IsResolved is false. Dependant links are filtered the same way only
        /// when filterDependantLinks is true and are otherwise shared as they are. Functions,
        /// variables, literals, component, exception links and parameter links are shared by
        /// reference, not copied.
        /// </summary>
        public PowerBuilderParserGlobalData FilterResolved( bool filterDependantLinks )
        {
            // The nulls are overwritten just below, so the container never keeps them.
            PowerBuilderParserGlobalData container
                = new PowerBuilderParserGlobalData( GlobalApplication, GlobalDeclarations, null, null, null, null );

            container.GlobalUnresolvedComponentAncestors = GetFilteredReferences( GlobalUnresolvedComponentAncestors );
            container.GlobalUnresolvedAncestors = GetFilteredReferences( GlobalUnresolvedAncestors );
            container.GlobalUnresolvedReferences = GetFilteredReferences( GlobalUnresolvedReferences );

            if ( filterDependantLinks )
                container.GlobalDependantReferences = GetFilteredReferences( GlobalDependantReferences );
            else
                container.GlobalDependantReferences = GlobalDependantReferences;

            container.GlobalFunctions = GlobalFunctions;
            container.GlobalVariables = GlobalVariables;

            container.Literals = Literals;
            container.GlobalComponent = GlobalComponent;
            container.GlobalExceptionReferences = GlobalExceptionReferences;

            container.ParameterLinks = ParameterLinks;

            return container;
        }

        /// <summary>
        /// Builds a map that keeps, for each key, only its unresolved links, in their original
        /// order. For example, key "x" with links [resolved A, unresolved B, unresolved C] yields
        /// "x" → [B, C]. A key whose links are all resolved, or whose list is empty, is left out.
        /// The result uses the default comparer, so its keys are compared case-sensitively.
        /// </summary>
        private Dictionary<string, List<VEPowerBuilderLink>> GetFilteredReferences( Dictionary<string, List<VEPowerBuilderLink>> store )
        {
            Dictionary<string, List<VEPowerBuilderLink>> retValue = new Dictionary<string, List<VEPowerBuilderLink>>();

            foreach ( var data in store )
            {
                bool tableAdded = false;
                List<VEPowerBuilderLink> links = null;
                foreach ( VEPowerBuilderLink link in data.Value )
                {
                    if ( !link.IsResolved )
                    {
                        // The key is added on its first unresolved link only, which is why keys
                        // without any unresolved link are missing from the result.
                        if ( !tableAdded )
                        {
                            links = new List<VEPowerBuilderLink>();
                            retValue.Add( data.Key, links );
                            tableAdded = true;
                        }

                        links.Add( link );
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Same filtering as the overload above, applied to dependant links: only keys with at
        /// least one unresolved link are kept, with those links in order.
        /// </summary>
        private Dictionary<string, List<VEDependantLink>> GetFilteredReferences( Dictionary<string, List<VEDependantLink>> store )
        {
            Dictionary<string, List<VEDependantLink>> retValue = new Dictionary<string, List<VEDependantLink>>();

            foreach ( var data in store )
            {
                bool tableAdded = false;
                List<VEDependantLink> links = null;
                foreach ( VEDependantLink link in data.Value )
                {
                    if ( !link.IsResolved )
                    {
                        if ( !tableAdded )
                        {
                            links = new List<VEDependantLink>();
                            retValue.Add( data.Key, links );
                            tableAdded = true;
                        }

                        links.Add( link );
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Sets each literal's ReferencingID to the number of children of its source item, written
        /// as text. A source with 3 children gives "3". Every literal must have a non-null Source.
        /// </summary>
        internal void SetLiteralsSourceItemsCount()
        {
            if ( Literals == null )
                return;

            foreach ( VELink link in Literals )
            {
                link.ReferencingID = link.Source.Children.Count.ToString();
            }
        }

        #endregion

        #region IParserData

        /// <summary>
        /// Returns the language, initialized to PowerBuilder.
        /// </summary>
        public VELanguage Language { get; set; }

        /// <summary>
        /// Returns the literals. (If any)
        /// </summary>
        public List<VELink> Literals { get; set; }

        /// <summary>
        /// Returns the application object
        /// </summary>
        public VEParserItemBase Application { get; set; }

        /// <summary>
        /// Empties the unresolved, ancestor, component-ancestor and dependant link maps and the
        /// literal list in place, then returns this same instance rather than a copy. Declarations,
        /// functions, variables, components and exception links are kept.
        /// </summary>
        public IParserData GetParserResultData()
        {
            GlobalUnresolvedReferences = new Dictionary<string, List<VEPowerBuilderLink>>( StringComparer.OrdinalIgnoreCase );
            GlobalUnresolvedAncestors = new Dictionary<string, List<VEPowerBuilderLink>>( StringComparer.OrdinalIgnoreCase );
            GlobalUnresolvedComponentAncestors = new Dictionary<string, List<VEPowerBuilderLink>>( StringComparer.OrdinalIgnoreCase );
            GlobalDependantReferences = new Dictionary<string, List<VEDependantLink>>( StringComparer.OrdinalIgnoreCase );
            Literals = new List<VELink>();
            return this;
        }

        /// <summary>
        /// Collects literals from every component that reports links, reading each from a file in
        /// dataDirectory named after the component's SourceCodeExtractedId. Literals with blank
        /// names are dropped, and FromIdToItem is called on the rest. Components must not be null.
        /// </summary>
        public List<VELink> GetLiterals( string dataDirectory )
        {
            List<VELink> retValue = new List<VELink>();

            foreach ( KeyValuePair<int, VEPowerBuilderObjectItem> couple in Components )
            {
                VEPowerBuilderObjectItem component = couple.Value;

                // to improve performance, don't analyze source code whether there are no links.
                if ( component.HasLinks() )
                {
                    string tempFile = Path.Combine( dataDirectory, component.SourceCodeExtractedId.ToString() );
                     // A null result from ReadLiterals means no literals for this component and is
                     // skipped.
                     List<VELink> ls = component.ReadLiterals( tempFile );
                    if ( ls != null )
                    {
                        // Stamps each literal with the component it was read from, because
                        // ReadLiterals is given only the file path.
                        ls.ForEach( l => l.SourceCodeExtractedId = component.SourceCodeExtractedId );
                        retValue.AddRange( ls );
                    }
                }
            }

            List<VELink> validLiterals = GetValidLiterals( retValue );

            // Only the literals that passed the name check have FromIdToItem called on them.
            validLiterals.ForEach(link => link.FromIdToItem());

            return validLiterals;
        }

        /// <summary>
        /// Must be called on the receiving instance before FillPreviousAnalysisData or
        /// PopulateData, which add into these two collections.
        /// </summary>
        public void InitializeDataStructures()
        {
            PowerBuilderTypes = new Dictionary<string, VEPowerBuilderObjectItem>(StringComparer.OrdinalIgnoreCase);
            PreviousAnalyzeResults = new List<PowerBuilderParserGlobalData>();
        }

        /// <summary>
        /// Each stored object must be a PowerBuilderParserGlobalData; the 'as' cast turns any other
        /// object into null, which PopulateData cannot handle. Results are merged and remembered in
        /// the order given.
        /// </summary>
        public void FillPreviousAnalysisData(List<object> results)
        {
            foreach (var storedData in results)
            {
                PowerBuilderParserGlobalData storedContainer = storedData as PowerBuilderParserGlobalData;
                PopulateData(storedContainer);
                PreviousAnalyzeResults.Add(storedContainer);
            }
        }

        /// <summary>
        /// Indexes the object-like declarations (structures, controls, menus, user and system
        /// objects, data columns and similar) into PowerBuilderTypes. Items of any type not listed
        /// in the switch, such as the application, are not indexed. PowerBuilderTypes must already
        /// exist.
        /// </summary>
        public void PopulateSelfData()
        {
            foreach (var item in GlobalDeclarations.Values)
            {
                switch(item.Type)
                {
                    case VEItemType.PBStructure:
                    case VEItemType.PBControl:
                    case VEItemType.PBMenu:
                    case VEItemType.PowerBuilderStructuretype:
                    case VEItemType.PowerBuilderUserType:
                    case VEItemType.PowerBuilderBasicNonvisualObject:
                    case VEItemType.PowerBuilderBasicVisualObject:
                    case VEItemType.PBNonVisualObject:
                    case VEItemType.PowerBuilderUserNonvisualObject:
                    case VEItemType.PBUserObject:
                    case VEItemType.PowerBuilderVisualObject:
                    case VEItemType.PowerBuilderToolbar:
                    case VEItemType.PowerBuilderRemoteExternalExceptionObject:
                    case VEItemType.PBCheckbox:
                    case VEItemType.PBCommandButton:
                    case VEItemType.PowerBuilderEnumerated:
                    case VEItemType.PowerBuilderExternalDataSource:
                    case VEItemType.PowerBuilderGroup:
                    case VEItemType.PBHscrollbar:
                    case VEItemType.PBMultilineEdit:
                    case VEItemType.PBPicture:
                    case VEItemType.PBPictureButton:
                    case VEItemType.PBRadioButton:
                    case VEItemType.PowerBuilderRemoteControl:
                    case VEItemType.PowerBuilderRemoteOleObject:
                    case VEItemType.PowerBuilderRemoteServerObject:
                    case VEItemType.PBSingleLineEdit:
                    case VEItemType.PowerBuilderSingleLineListBox:
                    case VEItemType.PBStaticText:
                    case VEItemType.PowerBuilderUserControl:
                    case VEItemType.PBVscrollbar:
                    case VEItemType.PBListbox:
                    case VEItemType.PowerBuilderMailBatch:
                    case VEItemType.PowerBuilderMailSession:
                    case VEItemType.PowerBuilderMessage:
                    case VEItemType.PowerBuilderProfile:
                    case VEItemType.PowerBuilderZIPPerson:
                    case VEItemType.PowerBuilderAnimatedButton:
                    case VEItemType.PBMonthCalendar:
                    case VEItemType.PBDropdownListbox:
                    case VEItemType.PBEditMask:
                    case VEItemType.PowerBuilderHTMLUserVisualObject:
                    case VEItemType.PowerBuilderLinkedList:
                    case VEItemType.PBListView:
                    case VEItemType.PowerBuilderODBCQueueTransaction:
                    case VEItemType.PBOmEmbeddedControl:
                    case VEItemType.PBOleControl:
                    case VEItemType.PowerBuilderPicCaptionButton:
                    case VEItemType.PowerBuilderPicHyperLink:
                    case VEItemType.PBPictureListbox:
                    case VEItemType.PowerBuilderRemoteMessageTransaction:
                    case VEItemType.PowerBuilderRemoteRPCTransaction:
                    case VEItemType.PBRichTextEdit:
                    case VEItemType.PBTab:
                    case VEItemType.PowerBuilderUser:
                    case VEItemType.PowerBuilderTabPage:
                    case VEItemType.PowerBuilderCodeBUtton:
                    case VEItemType.PowerBuilderCommPort:
                    case VEItemType.PBPipeLine:
                    case VEItemType.PBDataStore:
                    case VEItemType.PowerBuilderDateColumn:
                    case VEItemType.PowerBuilderDropDownDateWithTime:
                    case VEItemType.PowerBuilderHTMLUserObject:
                    case VEItemType.PowerBuilderKeyParameterColumn:
                    case VEItemType.PowerBuilderManualResultSet:
                    case VEItemType.PowerBuilderMonetaryColumn:
                    case VEItemType.PowerBuilderNumberColumn:
                    case VEItemType.PBPictureHyperlink:
                    case VEItemType.PowerBuilderPointerColumn:
                    case VEItemType.PowerBuilderResultColumn:
                    case VEItemType.PowerBuilderResultSet:
                    case VEItemType.PowerBuilderStringColumn:
                    case VEItemType.PowerBuilderTimeColumn:
                    case VEItemType.PowerBuilderTimeStampColumn:
                    case VEItemType.PBTreeView:
                        // Duplicate original ids keep the first item seen.
                        AddToPowerBuilderTypes( item );
                        break;
                    default: break;
                }
            }
        }
        
        /// <summary>
        /// Merges a stored result into this instance's type index and components. A stored result
        /// that has no type index yet first gets one built from its own declarations, which changes
        /// that stored object. This instance's PowerBuilderTypes and Components must both exist
        /// beforehand.
        /// </summary>
        public void PopulateData(PowerBuilderParserGlobalData data)
        {
            if (data.PowerBuilderTypes != null)
            {
                CloneData(data);
            }
            else
            {
                data.InitializeDataStructures();
                data.PopulateSelfData();
                CloneData(data);
            }
        }

        /// <summary>
        /// Copies the stored result's types and components into this instance, keeping existing
        /// entries on key clashes, so data already loaded takes precedence over later stored
        /// results.
        /// </summary>
        private void CloneData(PowerBuilderParserGlobalData data)
        {
            FillData(data.PowerBuilderTypes, this.PowerBuilderTypes);
            FillData(data.Components, this.Components);
        }

        /// <summary>
        /// Adds each source entry whose key is not yet in the target, leaving existing entries
        /// unchanged.
        /// </summary>
        private void FillData(Dictionary<int, VEPowerBuilderObjectItem> source, Dictionary<int, VEPowerBuilderObjectItem> target)
        {
            foreach (var item in source)
            {
                if (!target.ContainsKey(item.Key))
                {
                    target.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Same first-entry-wins copy for string-keyed items; the target's comparer decides whether
        /// two keys clash.
        /// </summary>
        private static void FillData(Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> target)
        {
            foreach (var item in items)
            {
                if (!target.ContainsKey(item.Key))
                {
                    target.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Adds each item in list order through the single-item overload, so the earlier of two
        /// items with the same original id is kept.
        /// </summary>
        private void AddToPowerBuilderTypes(List<VEPowerBuilderObjectItem> list)
        {
            foreach (VEPowerBuilderObjectItem vePowerBuilderObjectItem in list)
            {
                AddToPowerBuilderTypes(vePowerBuilderObjectItem);
            }
        }

        private void AddToPowerBuilderTypes(VEPowerBuilderObjectItem item)
        {
            // The index key is the item's original id, not its ParserId.
            string itemId = item.GetOriginalId();
            if (!PowerBuilderTypes.ContainsKey(itemId))
            {
                PowerBuilderTypes.Add(itemId, item);
            }
        }
        
        /// <summary>
        /// Sets the type index and the list of previous results to null; InitializeDataStructures
        /// must run again before further merges.
        /// </summary>
        public void DisposeTemporaryDataStructures()
        {
            PowerBuilderTypes = null;
            PreviousAnalyzeResults = null;
        }
        
        public void DisposeDataStructures()
        {
            PowerBuilderTypes = null;
            PreviousAnalyzeResults = null;
        }

        /// <summary>
        /// Nulls every collection and reference this class holds, including the type index. Most
        /// methods then fail on this instance until it is set up again.
        /// </summary>
        public void DisposeAll()
        {
            GlobalApplication = null;
            GlobalDeclarations = null;
            GlobalUnresolvedReferences = null;
            GlobalUnresolvedAncestors = null;
            GlobalUnresolvedComponentAncestors = null;
            GlobalDependantReferences = null;
            GlobalFunctions = null;
            GlobalVariables = null;
            Components = null;
            Literals = null;
            Application = null;
            DisposeDataStructures();
        }

        #endregion

        #region P R I V A T E

        public bool IsStored { get; set; }

        /// <summary>
        /// Returns the literals whose Name has visible text, in their original order. Names that
        /// are null, empty or only whitespace are dropped, so "", "  " and null are removed while
        /// "abc" is kept.
        /// </summary>
        private List<VELink> GetValidLiterals( List<VELink> literals )
        {
            List<VELink> retValue = new List<VELink>();

            foreach ( VELink link in literals )
            {
                if ( String.IsNullOrWhiteSpace( link.Name ) )
                {
                    continue;
                }

                retValue.Add( link );
            }

            return retValue;
        }

        /// <summary>
        /// Creates the parameters if they are null only.
        /// </summary>
        public void CreateParametersIfNotExists()
        {
            // The map uses the default comparer, so source ParserIds are matched case-sensitively
            // here.
            if ( ParameterLinks == null )
                ParameterLinks = new Dictionary<string, List<VEParameterLinkInfo>>();
        }
        
        /// <summary>
        /// Records parameter links like the public list overload, but when the destination has no
        /// ancestor it stores the destination's ParserId in DestinationID and leaves
        /// DestinationItemId null. UpdateParameters later resolves that id through a stored
        /// container or GlobalDeclarations. ParameterLinks must already exist.
        /// </summary>
        internal void SetParametersEx(List<VEPowerBuilderLink> links)
        {
            // Only links whose destination type is a parameter are recorded; all others are
            // ignored.
            List<VEPowerBuilderLink> paramLinks = links.Where( x => x.DestinationType == VEItemType.PBParameter ).ToList();
            foreach ( VEPowerBuilderLink paramLink in paramLinks )
            {
                VEParameterLinkInfo paramLinkInfo = new VEParameterLinkInfo();
                string destinationId = null;
                paramLinkInfo.Name = paramLink.Name;
                paramLinkInfo.NamedParameter = paramLink.NamedParameter;
                paramLinkInfo.SourceCodeExtractedId = paramLink.Source.SourceCodeExtractedId;
                paramLinkInfo.SourceCodeID = paramLink.Source.SourceCodeID;

                // Returns the first system type found walking up from the destination, the
                // built-in default if none is found, or null with the id deferred as described
                // above.
                paramLinkInfo.DestinationItemId = GetSystemTypeAncestor( paramLink.Destination, out destinationId );
                paramLinkInfo.DestinationID = destinationId;

                List<VEParameterLinkInfo> sourceParameterLinks = null;

                // Records are grouped by the source item's ParserId. A record equal by IsSame to
                // one already in the group is not added again, so repeated parameter links from
                // the same source appear once.
                if ( !ParameterLinks.TryGetValue( paramLink.Source.ParserId, out sourceParameterLinks ) )
                {
                    sourceParameterLinks = new List<VEParameterLinkInfo>();
                    ParameterLinks.Add( paramLink.Source.ParserId, sourceParameterLinks );

                    sourceParameterLinks.Add( paramLinkInfo );
                }
                else
                {
                    // PowerBuilder knows named and positional parameter link.
                    // Dont know why there is some duplication for Link ancestors.
                    if ( !sourceParameterLinks.Any( p => p.IsSame( paramLinkInfo ) ) )
                        sourceParameterLinks.Add( paramLinkInfo );
                }
            }
        }

        /// <summary>
        /// Builds a parameter record from each link whose destination type is a parameter and
        /// groups it by the source's ParserId, skipping records that IsSame already finds in that
        /// group. ParameterLinks must already exist, which the internal dictionary overloads
        /// ensure.
        /// </summary>
        public void SetParameters(List<VEPowerBuilderLink> links)
        {
            List<VEPowerBuilderLink> paramLinks = links.Where( x => x.DestinationType == VEItemType.PBParameter ).ToList();
            foreach ( VEPowerBuilderLink paramLink in paramLinks )
            {
                VEParameterLinkInfo paramLinkInfo = new VEParameterLinkInfo();
                paramLinkInfo.Name = paramLink.Name;
                paramLinkInfo.NamedParameter = paramLink.NamedParameter;
                paramLinkInfo.SourceCodeExtractedId = paramLink.Source.SourceCodeExtractedId;
                paramLinkInfo.SourceCodeID = paramLink.Source.SourceCodeID;

                // GetSystemType always returns a type id, falling back to the built-in default, so
                // records made here are never chosen by UpdateParameters.
                paramLinkInfo.DestinationItemId = GetSystemType( paramLink.Destination );

                List<VEParameterLinkInfo> sourceParameterLinks = null;

                if ( !ParameterLinks.TryGetValue( paramLink.Source.ParserId, out sourceParameterLinks ) )
                {
                    sourceParameterLinks = new List<VEParameterLinkInfo>();
                    ParameterLinks.Add( paramLink.Source.ParserId, sourceParameterLinks );

                    sourceParameterLinks.Add( paramLinkInfo );
                }
                else
                {
                    // PowerBuilder knows named and positional parameter link.
                    // Dont know why there is some duplication for Link ancestors.
                    if ( !sourceParameterLinks.Any( p => p.IsSame( paramLinkInfo ) ) )
                        sourceParameterLinks.Add( paramLinkInfo );
                }
            }
        }

        /// <summary>
        /// Creates the parameter map if needed, then records the parameter links of every grouped
        /// list.
        /// </summary>
        internal void SetParameters(Dictionary<string, List<VEPowerBuilderLink>> links)
        {
            // Create the container only if they don't exist. Thus allow 
            // to set paramters from external resources (GlobalDependantReferences - used in deserialiation for instances).
            CreateParametersIfNotExists();
            foreach ( var item in links )
            {
                SetParameters( item.Value );
            }
        }

        /// <summary>
        /// Same as the overload above, for dependant-link chains; each list goes to the private
        /// chain-aware overload.
        /// </summary>
        internal void SetParameters(Dictionary<string, List<VEDependantLink>> links)
        {
            // Create the container only if they don't exist. Thus allow 
            // to set paramters from external resources (GlobalDependantReferences - used in deserialiation for instances).
            CreateParametersIfNotExists();
            foreach ( var item in links )
            {
                SetParameters( item.Value );
            }
        }

        /// <summary>
        /// Records a parameter for each dependant link whose previous link targets a parameter. The
        /// record takes its named-parameter flag, source and destination from the last link of the
        /// chain, and its name from the whole dotted chain. Records are grouped by that last link's
        /// source ParserId and skipped when IsSame finds an equal record.
        /// </summary>
        private void SetParameters(List<VEDependantLink> links)
        {
            foreach ( VEDependantLink paramLink in links )
            {
                // A link with no previous part cannot follow a parameter, so it is skipped.
                if ( paramLink.Previous == null )
                    continue;

                if ( paramLink.Previous.DestinationType != VEItemType.PBParameter )
                    continue;

                // The last link of the chain is the one whose source and destination describe the
                // call.
                VEDependantLink call = paramLink.GetLastLink();
                VEParameterLinkInfo paramLinkInfo = new VEParameterLinkInfo();
                // A chain a → b → c is named "a.b.c", wherever in the chain paramLink sits.
                paramLinkInfo.Name = GetDependantLinkFullName( paramLink );
                paramLinkInfo.NamedParameter = call.NamedParameter;
                paramLinkInfo.SourceCodeExtractedId = call.Source.SourceCodeExtractedId;
                paramLinkInfo.SourceCodeID = call.Source.SourceCodeID;

                paramLinkInfo.DestinationItemId = GetSystemType( call.Destination );

                List<VEParameterLinkInfo> sourceParameterLinks = null;

                if ( !ParameterLinks.TryGetValue( call.Source.ParserId, out sourceParameterLinks ) )
                {
                    sourceParameterLinks = new List<VEParameterLinkInfo>();
                    ParameterLinks.Add( call.Source.ParserId, sourceParameterLinks );

                    sourceParameterLinks.Add( paramLinkInfo );
                }
                else
                {
                    // PowerBuilder know many times named and positional parameter link.
                    // Dont know why there is some duplication for Link ancestors.
                    if ( !sourceParameterLinks.Any( p => p.IsSame( paramLinkInfo ) ) )
                        sourceParameterLinks.Add( paramLinkInfo );
                }

            }

        }

        /// <summary>
        /// Updates the context parameter links. Targeted parameter is those with null destinationySystemType
        /// and with the same component source code id.
        /// </summary>
        /// <param name="dataContainer"></param>
        internal void UpdateParameters( PowerBuilderStorageDataContainer dataContainer )
        {
            // Nothing to update when no parameter links have been recorded.
            if ( ParameterLinks == null )
                return;

            // The matching records are gathered first, then each is updated in a separate pass.
            List<VEParameterLinkInfo> parameters = new List<VEParameterLinkInfo>();

            foreach ( var couple in ParameterLinks.Values )
            {
                foreach ( VEParameterLinkInfo link in couple )
                {
                    // Selects records from this container's component whose type was deferred:
                    // DestinationItemId is still null but a DestinationID was kept by
                    // SetParametersEx.
                    if ( link.SourceCodeExtractedId == dataContainer.ComponentSourceCodeExtractedId 
                        && link.DestinationItemId == null && link.DestinationID != null)
                        parameters.Add( link );
                }
            }
            
            foreach ( VEParameterLinkInfo link in parameters )
            {
                UpdatParameter( link, dataContainer );
            }
        }

        /// <summary>
        /// Resolves one deferred record. When the container holds stored items, only those are
        /// searched; otherwise the in-memory declarations are searched. If the id is not found, the
        /// record is left unchanged and stays eligible for a later call.
        /// </summary>
        private void UpdatParameter( VEParameterLinkInfo link, PowerBuilderStorageDataContainer dataContainer )
        {
            VEPowerBuilderObjectItem destinationItem;

            // Searching in stored container files
            if ( dataContainer.Items != null )
            {
                if ( !dataContainer.Items.TryGetValue( link.DestinationID, out destinationItem ) )
                    return;
            }
            else
            {
                // Searching in memory items (previously extract application files)
                if ( !GlobalDeclarations.TryGetValue( link.DestinationID, out destinationItem ) )
                    return;
            }

            // Once found, the destination's system type is stored and DestinationID is cleared, so
            // the record no longer matches the selection in UpdateParameters.
            link.DestinationItemId = GetSystemType( destinationItem );
            link.DestinationID = null;
        }

        /// <summary>
        /// Walks the ancestor chain, starting at the item itself, and returns the ParserId of the
        /// first VEPowerBuilderSystemType. A null item, an item that is not a VEPowerBuilderItem,
        /// an item with no ancestor, or a chain with no system type all give
        /// "PBBuiltInType!powerobject".
        /// </summary>
        private string GetSystemType( VEParserItemBase item )
        {
            if ( item == null )
                return "PBBuiltInType!powerobject";

            VEPowerBuilderItem pbItem = item as VEPowerBuilderItem;
            if ( pbItem == null || pbItem.Ancestor == null )
                return "PBBuiltInType!powerobject";

            for ( VEPowerBuilderItem type = pbItem; type != null; type = type.Ancestor )
            {
                if ( type is VEPowerBuilderSystemType )
                    return type.ParserId;
            }

            return "PBBuiltInType!powerobject";
        }

        /// <summary>
        /// Like GetSystemType, but it separates an unknown type from the default. An item that is
        /// not a VEPowerBuilderItem gives null with no id. An item with no ancestor gives null and
        /// reports its own ParserId through destinationId for later resolution. Otherwise it
        /// returns the first system type in the chain, or "PBBuiltInType!powerobject" when there is
        /// none.
        /// </summary>
        private string GetSystemTypeAncestor( VEParserItemBase item, out string destinationId )
        {
            destinationId = null;
            VEPowerBuilderItem pbItem = item as VEPowerBuilderItem;
            if ( pbItem == null )
                return null;

            // A null return with destinationId set is the state that UpdateParameters later looks
            // for.
            if ( pbItem.Ancestor == null )
            {
                destinationId = pbItem.ParserId;
                return null;
    }

            for ( VEPowerBuilderItem type = pbItem; type != null; type = type.Ancestor )
            {
                if ( type is VEPowerBuilderSystemType )
                    return type.ParserId;
                }

            return "PBBuiltInType!powerobject";
            }

        #endregion

        /// <summary>
        /// Builds the text of a dependant link. A single link with no previous part gives its
        /// qualified name. Otherwise the chain is walked back to its first link, and every name
        /// from there to the end is joined with dots.
        /// </summary>
        public static string GetDependantLinkFullName( VEDependantLink paramLink )
        {
            if ( paramLink.Previous == null )
                return GetQualifiedName( paramLink );
            else
            {
                // Starting from the first link means the full chain is named even when paramLink
                // lies in the middle.
                VEDependantLink first = GetFirstLink( paramLink );
                StringBuilder sb = new StringBuilder();
                sb.Append( first.Name );
                for ( VEDependantLink link = first.Next; link != null; link = link.Next )
                {
                    sb.Append( "." );
                    sb.Append( link.Name );
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// For a link of type PBDummyLink, the name is wrapped in single quotes when
        /// PBTypeSystem.IsDerivable reports the destination's ancestor as derivable from "string".
        /// For example, hello becomes 'hello'. Any other link, or a dummy link without a
        /// PowerBuilder destination, returns the bare name.
        /// </summary>
        private static string GetQualifiedName( VEDependantLink paramLink )
        {
            if ( paramLink.TypeOfLink == VELinkType.PBDummyLink ) // literal ?
            {
                VEPowerBuilderItem destination = paramLink.Destination as VEPowerBuilderItem;
                if ( destination == null )
                    return paramLink.Name;
                else if ( PBTypeSystem.IsDerivable( destination.Ancestor, "string" ) )
                    return "'" + paramLink.Name + "'";
                else
                    return paramLink.Name;
            }
            else
                return paramLink.Name;
        }

        /// <summary>
        /// Follows Previous references back to the head of the chain; a link with no previous part
        /// is returned as it is. The argument must not be null.
        /// </summary>
        public static VEDependantLink GetFirstLink( VEDependantLink lastPartLink )
        {
            VEDependantLink first = lastPartLink;
            for ( ; first.Previous != null; first = first.Previous )
            {
            }
            return first;
        }
    }
}
