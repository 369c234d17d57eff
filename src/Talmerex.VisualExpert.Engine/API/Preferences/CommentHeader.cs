/*
 * Defines the editable preferences for a comment header as WPF dependency objects: a header with a
 * syntax Format, a start/end tag object and a list of section lines. Each type keeps observable
 * collections of WPF Inline runs that preview the header as it would look. Changing a registered
 * property fires a static callback that rebuilds the preview. Lines and tags ask their header for
 * the comment markers of its Format, so a Format change refreshes the tag and every line. All
 * three types implement ISerializable with named keys, and lines and tags also serialize a
 * reference back to their header.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Talmerex.VisualExpert.Common;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Engine.API.Preferences
{
    /// <summary>
    /// Contient l'ensemble de préférence d'édition d'un entête de commentaire…
    /// </summary>
    [Serializable()]
    public class CommentHeader : DependencyObject, ISerializable
    {
        #region Attributes statiques

        /// <summary>
        /// Name has no change callback, so renaming a header does not rebuild any preview.
        /// </summary>
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(String), typeof(CommentHeader), null);
        /// <summary>
        /// CommentTag is also registered without a callback, so replacing the tag object does not
        /// refresh anything by itself.
        /// </summary>
        public static readonly DependencyProperty CommentTagProperty = DependencyProperty.Register("CommentTag", typeof(CommentStartAndEndTag), typeof(CommentHeader), null);
        /// <summary>
        /// Format is the only header property with a callback: changing it runs UpdateDisplay,
        /// which re-renders the tag and every line with the new markers.
        /// </summary>
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(Syntax), typeof(CommentHeader), new PropertyMetadata(UpdateDisplay));
        #endregion

        #region Enums
        /// <summary>
        /// Le type du commentaire (Powerbuilder, Java ou C#)…
        /// </summary>
        public enum Syntax
        {
            /// <summary>
            /// No default value is registered for FormatProperty, so a new header starts at 0,
            /// PowerBuilder.
            /// </summary>
            PowerBuilder = 0,
            Java,
            DotnetCharp
        }
        #endregion
        #region Contructeur
        /// <summary>
        /// Callback for FormatProperty; d is the object whose Format changed, and the cast assumes
        /// that object is a CommentHeader.
        /// </summary>
        private static void UpdateDisplay(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CommentHeader header = (CommentHeader)d;
            header.RefreshDisplay();
        }
        #endregion

        /// <summary>
        /// CommentTag and CommentLines are created before Format is assigned because a Format
        /// change calls RefreshDisplay, which touches both. Assigning PowerBuilder matches the
        /// initial value, and WPF raises the change callback only when the value differs, so no
        /// refresh happens here.
        /// </summary>
        public CommentHeader()
            : base()
        {
            // The tag keeps this header so it can ask for the open and close markers when it
            // renders.
            CommentTag = new CommentStartAndEndTag(this);
            // This sets the tag's internal Header property, which is separate from the reference
            // given to the constructor and is not what the tag's RefreshDisplay reads.
            CommentTag.Header = this;
            CommentLines = new ObservableCollection<CommentLine>();
            Format = Syntax.PowerBuilder;
        }

        /// <summary>
        /// Deserialization constructor; it reads the same four keys that GetObjectData writes. The
        /// explicit RefreshDisplay at the end is needed because assigning Format fires the callback
        /// only when the stored value differs from PowerBuilder.
        /// </summary>
        public CommentHeader(SerializationInfo info, StreamingContext context)
        {
            this.Name = info.GetString("Name");
            this.CommentTag = (CommentStartAndEndTag)info.GetValue("CommentTag", typeof(CommentStartAndEndTag));
            this.CommentLines = (ObservableCollection<CommentLine>)info.GetValue("CommentLines", typeof(ObservableCollection<CommentLine>));
            this.Format = (Syntax)info.GetValue("Format", typeof(Syntax));
            RefreshDisplay();
        }
        /// <summary>
        /// Re-renders the tag preview first and then each line's preview; both read this header's
        /// Format through the marker methods below. ToList gives access to List.ForEach and leaves
        /// CommentLines unchanged.
        /// </summary>
        internal void RefreshDisplay()
        {
            CommentTag.RefreshDisplay();
            CommentLines.ToList().ForEach(X => X.RefreshDisplay());
        }
        #region Méthodes

        /// <summary>
        /// Méthode ISerialize.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These keys must match exactly the ones read by the deserialization constructor, or
            // stored headers can no longer be loaded.
            info.AddValue("Name", Name);
            info.AddValue("CommentTag", CommentTag);
            // The line collection is serialized, and each line writes its own reference back to
            // this header.
            info.AddValue("CommentLines", CommentLines);
            info.AddValue("Format", Format);
        }
       /// <summary>
        /// Ajoute une nouvelle ligne…
        /// </summary>
        public void CreateNewLine()
        {
            // Passing this header lets the new line render with the header's current markers.
            CommentLine line = new CommentLine(this);
            // Default label for a freshly added section. Because it differs from the line's empty
            // name, setting it fires the line's change callback.
            line.SectionName = "New Comment";
            line.RefreshDisplay();
            // New sections are appended after the existing ones.
            CommentLines.Add(line);
        }
        #endregion

        #region Propriétés

        /// <summary>
        /// L'id de l'entête…
        /// </summary>
        [DefaultValue(0)]
        internal int Id { get; set; }

        /// <summary>
        /// Nom de la préférence pour une utilisation IHM.
        /// </summary>
        [DefaultValue("Header")]
        public String Name
        {
            get { return (String)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        /// <summary>
        /// Les tags de début et de fin de l'entête…
        /// </summary>
        public CommentStartAndEndTag CommentTag
        {
            get { return (CommentStartAndEndTag)GetValue(CommentTagProperty); }
            set { SetValue(CommentTagProperty, value); }
        }

        /// <summary>
        /// Liste des lignes de sections…
        /// </summary>
        public ObservableCollection<CommentLine> CommentLines { get; set; }

        /// <summary>
        /// Le type de syntaxe du commentaire…
        /// </summary>
        public Syntax Format
        {
            get { return (Syntax)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        #endregion

        #region Méthodes Internes

        /// <summary>Retourne le tag de début selon le type de commentaire
        /// </summary>
        internal string GetOpenTag()
        {
            switch (this.Format)
            {
                case Syntax.PowerBuilder:
                    return "//";
                case Syntax.Java:
                    return "/**";
                case Syntax.DotnetCharp:
                    return "///";
                default:
                    break;
            }
            // Reached only for values outside the three named members, such as (Syntax)3, which
            // fall back to the PowerBuilder marker.
            return "//";
        }
        /// <summary>Retourne le tag de fin selon le type de commentaire
        /// </summary>
        internal string GetCloseTag()
        {
            switch (this.Format)
            {
                case Syntax.PowerBuilder:
                    return "//";
                case Syntax.Java:
                    return "*/";
                case Syntax.DotnetCharp:
                    return "///";
                default:
                    break;
            }
            return "//";
        }
        /// <summary>Retourne le tag de l'inteieur des lignes selon le type de commentaire
        /// </summary>
        internal string GetBeginLine()
        {
            // Prefix for each line inside the header. For Java it is "*", so a section line reads
            // like "* @Author Your value".
            switch (this.Format)
            {
                case Syntax.PowerBuilder:
                    return "//";
                case Syntax.Java:
                    return "*";
                case Syntax.DotnetCharp:
                    return "///";
                default:
                    break;
            }
            return "//";
        }

        #endregion
    }
    /// <summary>
    /// Une ligne de section d'un entête de commentaire…
    /// </summary>
    [Serializable()]
    public class CommentLine : DependencyObject, ISerializable
    {
        /// <summary>
        /// Owning header. RefreshDisplay reads its Format and line marker, and leaves the preview
        /// empty while this field is null.
        /// </summary>
        private CommentHeader _header;

        #region Attributes statiques

        /// <summary>
        /// Both properties re-render the line when they change, so flipping IsMandatory adds or
        /// removes the red " *" marker.
        /// </summary>
        public static readonly DependencyProperty IsMandatoryProperty = DependencyProperty.Register("IsMandatory", typeof(Boolean), typeof(CommentLine), new PropertyMetadata(UpdateDisplay));
        public static readonly DependencyProperty SectionNameProperty = DependencyProperty.Register("SectionName", typeof(String), typeof(CommentLine), new PropertyMetadata(UpdateDisplay));
        #endregion

        #region Contructeur
        /// <summary>
        /// Change callback shared by IsMandatory and SectionName; it casts d to the line being
        /// edited.
        /// </summary>
        private static void UpdateDisplay(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CommentLine line = (CommentLine)d;
            line.RefreshDisplay();
        }
        /// <summary>
        /// LineDisplay must exist before SectionName is set. The empty string differs from the
        /// initial null, so the callback runs RefreshDisplay, which clears LineDisplay and then
        /// returns because _header is still null.
        /// </summary>
        private CommentLine()
        {
            Synoyms = new ObservableCollection<string>();
            LineDisplay = new ObservableCollection<System.Windows.Documents.Inline>();

            SectionName = string.Empty;
       }

        /// <summary>
        /// Ties the new line to its header so that later property changes render with that header's
        /// markers.
        /// </summary>
        public CommentLine(CommentHeader header)
            : this()
        {
            _header = header;
        }
        /// <summary>
        /// The header is restored first so the later SectionName and IsMandatory assignments can
        /// render with it. The final RefreshDisplay covers the case where neither assignment
        /// changes a value and so fires no callback.
        /// </summary>
        public CommentLine(SerializationInfo info, StreamingContext context)
            : this()
        {
            _header = (CommentHeader)info.GetValue("Header", typeof(CommentHeader));
            SectionName = info.GetString("SectionName");
            IsMandatory = info.GetBoolean("IsMandatory");
            // Replaces the empty collection created by the private constructor.
            Synoyms = (ObservableCollection<String>)info.GetValue("Synoyms", typeof(ObservableCollection<String>));
            RefreshDisplay();
        }

        #endregion

        /// <summary>
        /// Keys must match those read by the deserialization constructor; the header reference is
        /// written so the line can be reattached to it on load.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Header", _header);
            info.AddValue("IsMandatory", IsMandatory);
            info.AddValue("SectionName", SectionName);
            info.AddValue("Synoyms", Synoyms);
        }

        #region Propriétés

        /// <summary>
        /// Section obligatoire…
        /// </summary>
        [DefaultValue(false)]
        public bool IsMandatory
        {
            get { return (bool)GetValue(IsMandatoryProperty); }
            set { SetValue(IsMandatoryProperty, value); }
        }

        public String SectionName
        {
            get { return (string)GetValue(SectionNameProperty); }
            set { SetValue(SectionNameProperty, value); }
        }

        #endregion

        #region Méthodes Internes


        /// <summary>
        /// Rebuilds the preview from scratch on each call. It clears LineDisplay, then adds a gray
        /// marker run, the runs for the current format and, for mandatory lines, a red " *". With
        /// no header or a null name, the preview stays empty.
        /// </summary>
        internal void RefreshDisplay()
        {
            LineDisplay.Clear();
            if (_header == null || SectionName == null)
                return;
            // Gray leading marker plus a space, for example "// " for PowerBuilder or "* " for
            // Java.
            LineDisplay.Add(new System.Windows.Documents.Run(_header.GetBeginLine() + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray) });


            // Example with SectionName "Author": PowerBuilder gives "// AUTHOR\t: Author", Java
            // gives "* @Author Your value", and DotnetCharp spans three lines: "/// <Author>",
            // "/// Your text !! " and "/// </Author>".
            switch (_header.Format)
            {
                case CommentHeader.Syntax.PowerBuilder:
                    LineDisplay.Add(new System.Windows.Documents.Run(SectionName.ToUpper() + "\t: ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    LineDisplay.Add(new System.Windows.Documents.Run(SectionName) { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black) });
                    break;
                case CommentHeader.Syntax.Java:
                    LineDisplay.Add(new System.Windows.Documents.Run("@" + SectionName + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    LineDisplay.Add(new System.Windows.Documents.Run("Your value") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black) });
                    break;
                case CommentHeader.Syntax.DotnetCharp:
                    LineDisplay.Add(new System.Windows.Documents.Run("<" + SectionName + ">") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    // The LineBreak inlines split the C# preview into three visual lines, and each
                    // one restarts with the gray "///" marker.
                    LineDisplay.Add(new System.Windows.Documents.LineBreak());
                    LineDisplay.Add(new System.Windows.Documents.Run(_header.GetBeginLine() + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray) });
                    LineDisplay.Add(new System.Windows.Documents.Run("Your text !! ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black) });
                    LineDisplay.Add(new System.Windows.Documents.LineBreak());
                    LineDisplay.Add(new System.Windows.Documents.Run(_header.GetBeginLine() + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray) });
                    LineDisplay.Add(new System.Windows.Documents.Run("</" + SectionName + ">") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    break;
                default:
                    break;
            }
            // The star is appended after the format-specific runs, so in the DotnetCharp case it
            // follows the closing tag on the third line.
            if (IsMandatory)
                LineDisplay.Add(new System.Windows.Documents.Run(" *") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red) });
        }
        /// <summary>
        /// Les synonymes possbiles pour ce type de section…
        /// </summary>
        public ObservableCollection<String> Synoyms { get; set; }
        /// <summary>
        /// Le texte d'un ligne de commentaire simple…
        /// </summary>
        public ObservableCollection<System.Windows.Documents.Inline> LineDisplay { get; set; }
        #endregion
    }

    /// <summary>
    /// Les tags de début et de fin pour un entete de commentaire…
    /// </summary> 
    [Serializable()]
    public class CommentStartAndEndTag : DependencyObject, ISerializable
    {
        /// <summary>
        /// Header whose markers are used when a start or end mode other than CharactersSequences is
        /// chosen.
        /// </summary>
        private CommentHeader _header;

        #region Attributes statiques

        /// <summary>
        /// All four properties share one callback that rebuilds both previews, so editing only the
        /// end delimiter also rebuilds the start preview.
        /// </summary>
        public static readonly DependencyProperty TagStartProperty = DependencyProperty.Register("TagStart", typeof(StartMode), typeof(CommentStartAndEndTag), new PropertyMetadata(UpdateDisplay));
        public static readonly DependencyProperty TagEndProperty = DependencyProperty.Register("TagEnd", typeof(EndMode), typeof(CommentStartAndEndTag), new PropertyMetadata(UpdateDisplay));
        public static readonly DependencyProperty DelimiterStartProperty = DependencyProperty.Register("DelimiterStart", typeof(String), typeof(CommentStartAndEndTag), new PropertyMetadata(UpdateDisplay));
        public static readonly DependencyProperty DelimiterEndProperty = DependencyProperty.Register("DelimiterEnd", typeof(String), typeof(CommentStartAndEndTag), new PropertyMetadata(UpdateDisplay));
        #endregion

        #region Enums
        /// <summary>
        /// Les modes de positionnement du texte avant le premier script ….
        /// </summary>
        public enum StartMode
        {
            /// <summary>
            /// Préfixe un séquence de caractères.
            /// </summary>
            CharactersSequences = 0,

            /// <summary>
            /// Juste avant le premier commentaire…
            /// </summary>
            AtTheFirstComment,

            /// <summary>
            /// Juste avant la première section définie…
            /// </summary>
            AtTheFirstSectionFound
        }
        /// <summary>
        /// Les modes de positionnement du texte pour la fin du script.
        /// </summary>
        public enum EndMode
        {
            /// <summary>
            /// Préfixe un séquence de caractères.
            /// </summary>
            CharactersSequences = 0, // Préfixe un séquence de caractères.

            /// <summary>
            /// Juste avant la première ligne de script…
            /// </summary>
            AtTheFirstInstruction,
            /// <summary>
            /// A la fin des fichiers source…
            /// </summary>
            AtTheEndOfTheScript
        }
        #endregion

        #region Contructeur
        /// <summary>
        /// Change callback shared by the four tag properties; it casts d to the tag object being
        /// edited.
        /// </summary>
        private static void UpdateDisplay(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CommentStartAndEndTag tags = (CommentStartAndEndTag)d;
            tags.RefreshDisplay();
        }
        #endregion
        /// <summary>
        /// The two display collections are created before TagEnd and TagStart are assigned, so any
        /// callback would find them. Both modes are set to 0, their initial value, so WPF raises no
        /// callback here.
        /// </summary>
        private CommentStartAndEndTag()
            : base()
        {
            StartTagDisplay = new ObservableCollection<System.Windows.Documents.Inline>();
            EndTagDisplay = new ObservableCollection<System.Windows.Documents.Inline>();
            TagEnd = EndMode.CharactersSequences;
            TagStart = StartMode.CharactersSequences;
        }
        public CommentStartAndEndTag(CommentHeader header)
            : this()
        {
            _header = header;
        }
        /// <summary>
        /// _header is restored before the other properties so that their callbacks render with it.
        /// The preview here is rebuilt only through those callbacks, and later by the header's own
        /// RefreshDisplay.
        /// </summary>
        public CommentStartAndEndTag(SerializationInfo info, StreamingContext context)
            : this()
        {
            _header = (CommentHeader)info.GetValue("Header", typeof(CommentHeader));
            TagStart = (StartMode)info.GetValue("TagStart", typeof(StartMode));
            TagEnd = (EndMode)info.GetValue("TagEnd", typeof(EndMode));
            DelimiterStart = info.GetString("DelimiterStart");
            DelimiterEnd = info.GetString("DelimiterEnd");
            
        }

        /// <summary>
        /// Keys must match those read by the deserialization constructor above.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Header", _header);
            info.AddValue("TagStart", TagStart);
            info.AddValue("TagEnd", TagEnd);
            info.AddValue("DelimiterStart", DelimiterStart);
            info.AddValue("DelimiterEnd", DelimiterEnd);
        }

        /// <summary>
        /// Set by the header's default constructor; RefreshDisplay reads _header, not this
        /// property.
        /// </summary>
        internal CommentHeader Header { get; set; }


        /// <summary>
        /// Position du tag en début de programme…
        /// </summary>
        public StartMode TagStart
        {
            get { return (StartMode)GetValue(TagStartProperty); }
            set { SetValue(TagStartProperty, value); }
        }

        /// <summary>
        /// Position du tag en fin de programme…
        /// </summary>
        public EndMode TagEnd
        {
            get { return (EndMode)GetValue(TagEndProperty); }
            set { SetValue(TagEndProperty, value); }
        }

        /// <summary>
        /// la valeur de la chaine avant le premier script source…
        /// </summary>
        [DefaultValue("")]
        public string DelimiterStart
        {
            get { return (string)GetValue(DelimiterStartProperty); }
            set { SetValue(DelimiterStartProperty, value); }
        }
        /// <summary>
        /// La valeur de la chaine après le dernier script….
        /// </summary>
        [DefaultValue("")]
        public string DelimiterEnd
        {
            get { return (string)GetValue(DelimiterEndProperty); }
            set { SetValue(DelimiterEndProperty, value); }
        }

        /// <summary>
        /// Pour l'affichage du tag de début…
        /// </summary>
        public ObservableCollection<System.Windows.Documents.Inline> StartTagDisplay { get; set; }

        /// <summary>
        /// Pour l'affichage du tag de fin…
        /// </summary>
        public ObservableCollection<System.Windows.Documents.Inline> EndTagDisplay { get; set; }

        #region Méthodes Internes


        internal void RefreshDisplay()
        {
            System.Collections.Generic.List<System.Windows.Documents.Inline> displayStart = new System.Collections.Generic.List<System.Windows.Documents.Inline>();
            switch (TagStart)
            {
                case StartMode.CharactersSequences:
                    displayStart.Add(new System.Windows.Documents.Run(DelimiterStart) { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    break;
                case StartMode.AtTheFirstComment:
                    displayStart.Add(new System.Windows.Documents.Run(_header.GetOpenTag() + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray) });
                    displayStart.Add(new System.Windows.Documents.Run("AtTheFirstComment") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    break;
                case StartMode.AtTheFirstSectionFound:
                    displayStart.Add(new System.Windows.Documents.Run(_header.GetOpenTag() + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray) });
                    displayStart.Add(new System.Windows.Documents.Run("AtTheFirstSectionFound") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    break;
            }
            StartTagDisplay.Clear();
            displayStart.ForEach(X => StartTagDisplay.Add(X));

            System.Collections.Generic.List<System.Windows.Documents.Inline> displayEnd = new System.Collections.Generic.List<System.Windows.Documents.Inline>();
            switch (TagEnd)
            {
                case EndMode.CharactersSequences:
                    displayEnd.Add(new System.Windows.Documents.Run(DelimiterEnd) { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    break;
                case EndMode.AtTheFirstInstruction:
                    displayEnd.Add(new System.Windows.Documents.Run(_header.GetCloseTag() + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray) });
                    displayEnd.Add(new System.Windows.Documents.Run("AtTheFirstInstruction") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    break;
                case EndMode.AtTheEndOfTheScript:
                    displayEnd.Add(new System.Windows.Documents.Run(_header.GetCloseTag() + " ") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray) });
                    displayEnd.Add(new System.Windows.Documents.Run("AtTheEndOfTheScript") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) });
                    break;
            }
            EndTagDisplay.Clear();
            displayEnd.ForEach(X => EndTagDisplay.Add(X));
        }

        #endregion

    }

}
