// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): one step of a tour, pointing at the element
// whose TourHelper element id is the step's id.
namespace ThinkSharp.FeatureTouring.Models
{
    public class Step
    {
        public Step(string id, object header, object content)
        {
            ID = id;
            ElementID = id;
            Name = id;
            Header = header;
            Content = content;
            CanExecute = true;
        }

        /// <summary>A step whose element id and name are given apart from its id.</summary>
        public Step(string elementId, object header, object content, string id, string name)
            : this(id, header, content)
        {
            ElementID = elementId;
            Name = name;
        }

        /// <summary>A step that shows the Next button or not, with a hint shown beside its content.</summary>
        public Step(string id, object header, object content, bool showNextButton, object hint)
            : this(id, header, content)
        {
            ShowNextButton = showNextButton;
            Hint = hint;
        }

        public bool ShowNextButton { get; set; } = true;
        public object Hint { get; set; }

        public string ID { get; }

        public string ElementID { get; set; }

        public string Name { get; set; }

        public object Header { get; set; }

        public object Content { get; set; }

        /// <summary>False stops the actions registered for the step from running.</summary>
        public bool CanExecute { get; set; }
    }
}
