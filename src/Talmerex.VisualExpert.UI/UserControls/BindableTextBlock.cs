/*
 * Lets a TextBlock take its inline content from a bindable ObservableCollection<Inline>. When the
 * InlineList property is replaced, or the collection raises CollectionChanged, the block's Inlines
 * are cleared and refilled from the whole list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public class BindableTextBlock : TextBlock
    {
        public static readonly DependencyProperty InlineListProperty =
            DependencyProperty.Register("InlineList", typeof(ObservableCollection<Inline>), typeof(BindableTextBlock), new PropertyMetadata(OnPropertyChanged));

        public ObservableCollection<Inline> InlineList
        {
            get { return (ObservableCollection<Inline>)GetValue(InlineListProperty); }
            set { SetValue(InlineListProperty, value); }
        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the old collection to the new one, so only
        /// the current list drives updates. A null new value leaves the block empty.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            BindableTextBlock o = sender as BindableTextBlock;
            ObservableCollection<Inline> old = e.OldValue as ObservableCollection<Inline>;
            if (old != null)
                old.CollectionChanged -= o.InlineCollectionChanged;
            ObservableCollection<Inline> li = e.NewValue as ObservableCollection<Inline>;
            o.Inlines.Clear();
            if (li == null)
                return;
            o.Inlines.AddRange(li);
            li.CollectionChanged += o.InlineCollectionChanged;
        }

        /// <summary>
        /// Rebuilds from scratch whatever the kind of change, so adding a fourth item to a
        /// three-item list re-adds all four.
        /// </summary>
        private void InlineCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Inlines.Clear();
            Inlines.AddRange(InlineList);
        }
    }
}
