/*
 * A WPF user control that shows one of three images, chosen from its enabled state and the
 * IsChecked flag. Whenever any of the three image properties or IsChecked changes, its callback
 * calls refreshImage, which copies the chosen image into ToggleButtonImage. That element comes
 * from the control's markup, so images can only be applied after InitializeComponent has run.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

namespace cyreLor
{
    public partial class IconUserControl : UserControl
    {
        /// <summary>
        /// Each image property has no default value, so the shown image stays empty until one of
        /// these properties is assigned.
        /// </summary>
        public static readonly DependencyProperty EnabledUncheckedProperty = DependencyProperty.Register("EnabledUnchecked", typeof(ImageSource), typeof(IconUserControl), new PropertyMetadata(new PropertyChangedCallback(onEnabledUncheckedChangedCallback)));
        public static readonly DependencyProperty DisabledUncheckedProperty = DependencyProperty.Register("DisabledUnchecked", typeof(ImageSource), typeof(IconUserControl), new PropertyMetadata(new PropertyChangedCallback(onDisabledUncheckedChangedCallback)));
        public static readonly DependencyProperty EnabledCheckedProperty = DependencyProperty.Register("EnabledChecked", typeof(ImageSource), typeof(IconUserControl), new PropertyMetadata(new PropertyChangedCallback(onEnabledCheckedChangedCallback)));

        /// <summary>
        /// The default value is false, and WPF raises change callbacks only when the value actually
        /// changes, so assigning false to a new control does not refresh the image.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(IconUserControl), new PropertyMetadata(new PropertyChangedCallback(onCheckedChangedCallback)));

        public IconUserControl()
        {
            InitializeComponent();
        }

        public ImageSource EnabledUnchecked
        {
            get { return (ImageSource)GetValue(EnabledUncheckedProperty); }
            set { SetValue(EnabledUncheckedProperty, value); }
        }

        private static void onEnabledUncheckedChangedCallback(DependencyObject dobj, DependencyPropertyChangedEventArgs args)
        {
            ((IconUserControl)dobj).refreshImage();
        }

        public ImageSource DisabledUnchecked
        {
            get { return (ImageSource)GetValue(DisabledUncheckedProperty); }
            set { SetValue(DisabledUncheckedProperty, value); }
        }

        private static void onDisabledUncheckedChangedCallback(DependencyObject dobj, DependencyPropertyChangedEventArgs args)
        {
            ((IconUserControl)dobj).refreshImage();
        }

        public ImageSource EnabledChecked
        {
            get { return (ImageSource)GetValue(EnabledCheckedProperty); }
            set { SetValue(EnabledCheckedProperty, value); }
        }

        private static void onEnabledCheckedChangedCallback(DependencyObject dobj, DependencyPropertyChangedEventArgs args)
        {
            ((IconUserControl)dobj).refreshImage();
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            // Skipping SetValue when the value is unchanged leaves the current value source, such
            // as a binding, in place after an equal assignment.
            set { if (value != IsChecked) SetValue(IsCheckedProperty, value); }
        }

        /// <summary>
        /// Shows DisabledUnchecked while the control is disabled, else EnabledChecked while
        /// IsChecked is true, else EnabledUnchecked.
        /// </summary>
        private void refreshImage()
        {
            // Being disabled takes priority over being checked: a disabled control with IsChecked
            // true still shows DisabledUnchecked, because no disabled-checked image exists.
            if (!IsEnabled)
                ToggleButtonImage.Source = DisabledUnchecked;
            else if (IsChecked)
                ToggleButtonImage.Source = EnabledChecked;
            else
                ToggleButtonImage.Source = EnabledUnchecked;
        }

        private static void onCheckedChangedCallback(DependencyObject dobj, DependencyPropertyChangedEventArgs args)
        {
            ((IconUserControl)dobj).refreshImage();
        }
    }
}
