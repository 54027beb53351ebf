using System.Windows;
using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    ///  Image Button Control
    /// </summary>
    public class LexImageButton : Button
    {
        /// <summary>
        /// Creates a LexImageButton object
        /// </summary>
        public LexImageButton()
        {
            // The style is applied on Loaded, not in the constructor.
            this.Loaded += new RoutedEventHandler(LexImageButton_Loaded);
        }


        /// <summary>
        /// Button Image property declaration
        /// </summary>
        public static readonly DependencyProperty ButtonImageProperty = DependencyProperty.Register
            ("ButtonImage", typeof(string), typeof(LexImageButton));

        /// <summary>
        /// Gets/sets the background image of the button control
        /// </summary>
        public string ButtonImage
        {
            get { return this.GetValue(ButtonImageProperty) as string; }
            // The path is stored exactly as given, with no working-folder prefix, unlike LexImage.
            set { this.SetValue(ButtonImageProperty, value); }
        }

        /// <summary>
        /// Button Loaded event. Sets the Button Style.
        /// </summary>
        /// <param name="sender">Sender Object.</param>
        /// <param name="e">Event Args.</param>
        private void LexImageButton_Loaded(object sender, RoutedEventArgs e)
        {
            // A resource reference resolves "LexImageButtonStyle" from resources and follows later
            // changes to that resource. It replaces any Style set locally, and a missing key
            // leaves the default style.
            this.SetResourceReference(StyleProperty, "LexImageButtonStyle");
        }
    }
}
