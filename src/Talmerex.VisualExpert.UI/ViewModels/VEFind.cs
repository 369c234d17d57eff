/*
 * Defines the items of a search-scope list: VEFindInto options, each either a general scope or one
 * item type, and VEFindIntoCategory headings, both implementing VEFind. VEFindInto keeps its check
 * and enable state as dependency properties so bindings track them, and its ToString produces the
 * display label. VETypeTemplateSelectorEx picks a template for each item by its type.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class VEFindInto : DependencyObject, VEFind
    {
        /// <summary>
        /// For choices other than a type, VeItemType stays at its default, and ToString reads it
        /// only under ByVeItemType.
        /// </summary>
        public VEFindInto(FindTypeChoise searchCriteria, BitmapImage img)
        {
            Choise = searchCriteria;
            image = img;
            VeItemType = default(VEItemType);
        }

        /// <summary>
        /// Chains to the first constructor with ByVeItemType, then stores the type.
        /// </summary>
        public VEFindInto(VEItemType searchCriteria, BitmapImage img) :this(FindTypeChoise.ByVeItemType, img)
        {
            VeItemType = searchCriteria;
        }

        public VEItemType VeItemType { get; set; }

        public FindTypeChoise Choise { get; set; }

        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); } 
            set { SetValue(IsEnabledProperty, value); }
        }

        public BitmapImage image { get; set; }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value);  }
        }

        /// <summary>
        /// Default false, so options start unchecked; IsEnabled below defaults to true.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(VEFindInto), new PropertyMetadata(false));

        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(VEFindInto), new PropertyMetadata(true));

        #region Base

        /// <summary>
        /// Builds the label from Choise: the two general scopes give a translated text in
        /// parentheses, and a type gives a plural name.
        /// </summary>
        public override string ToString()
        {
            switch (Choise)
            {
                case FindTypeChoise.OnAllVeItems:
                    return "(" + Globalization.TranslationManager.Instance.Translate("VEU_Search_Wholeproject") + ")";
                case FindTypeChoise.BySelectedVeItems:
                    return "(" + Globalization.TranslationManager.Instance.Translate("VEU_Search_Selectedcomponentsonly") +
                           ")";
                case FindTypeChoise.ByVeItemType:
                    // A DB_ prefix is cut before pluralising, so a value named DB_Table would give
                    // Tables.
                    if (VeItemType.ToString().StartsWith("DB_"))
                    {
                        string name = VeItemType.ToString().Remove(0, 3) + "s";
                        return name;
                    }
                    // Any name containing PB loses its first two characters, wherever PB appears:
                    // PBWindow would give Windows.
                    if (VeItemType.ToString().Contains("PB"))
                    {
                        string name = VeItemType.ToString().Remove(0, 2) + "s";
                        return name;
                    }
                    // Other types are pluralised by appending s to the enum name.
                    return VeItemType + "s";
            }

            // Reached only for a Choise value outside the three handled cases.
            return "Undefine selection";
        }
        #endregion
    }

    public class EnabledConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class VEFindIntoCategory : VEFind
    {
        public VEFindIntoCategory(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public class VETypeTemplateSelectorEx : DataTemplateSelector
    {
        public DataTemplate VEFindIntoCategoryTemplate { get; set; }
        public DataTemplate VEFindIntoTemplate { get; set; }

        /// <summary>
        /// VEFindInto is tested before VEFindIntoCategory; other items get the base selector's
        /// result.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is VEFindInto)
            {
                return VEFindIntoTemplate;
            }
            if (item is VEFindIntoCategory)
                return VEFindIntoCategoryTemplate;

            return base.SelectTemplate(item, container);
        }
    }
}
