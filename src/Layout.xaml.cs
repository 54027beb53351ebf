using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Controls
{
    /// <summary>
    /// The Layout user control is an MVVM Abstraction layer providing common
    /// functionality to all Views.
    /// </summary>
    public partial class Layout : UserControl
    {
        /// <summary>
        /// This is the Layout XAML DependencyProperty Declaration.
        /// </summary>
        public static readonly DependencyProperty LayoutContentProperty =
            DependencyProperty.Register("LayoutContent", typeof(Grid), typeof(Layout),
            new PropertyMetadata(OnLayoutContentChange));

        private string headerImage_;
        private string backgroundImage_;
        private Grid layoutContent_;

        /// <summary>
        /// Gets/Sets the header image from the image path.
        /// </summary>
        public string HeaderImage
        {
            get { return headerImage_; }
            set 
            {
                // The working-folder prefix is added when the value is set. Setting "h.png" stores
                // "C:\App\h.png", using the working folder at that moment.
                headerImage_ = System.IO.Directory.GetCurrentDirectory() + "\\" + value;
            }
        }

        /// <summary>
        /// Gets/Sets the Background Image from the image path.
        /// </summary>
        public string BackgroundImage
        {
            get { return backgroundImage_; }
            // Stored exactly as given; the working-folder prefix is added only in
            // BackgroundImageBrush.
            set { backgroundImage_ = value; }
        }

        /// <summary>
        /// Gets an ImageBrush object for the specified backgroud image
        /// </summary>
        public ImageBrush BackgroundImageBrush
        {
            get
            {
                // A new brush is built on every read. If loading fails, an empty brush with no
                // image is returned rather than null.
                ImageBrush imgBg = new ImageBrush();
                try
                {
                    System.Windows.Media.Imaging.BitmapImage backgroundBitmap = new 
                        System.Windows.Media.Imaging.BitmapImage(new System.Uri(System.IO.Directory.GetCurrentDirectory() +
                        "\\" + backgroundImage_,
                        System.UriKind.Absolute));
                    imgBg.ImageSource = backgroundBitmap;
                }
                catch (System.Exception)
                {
                }

                return imgBg;
            }
        }

        /// <summary>
        /// Gets/Sets the Layout Content.
        /// </summary>
        public Grid LayoutContent
        {
            get
            {
                return layoutContent_;
            }

            set
            {
                // Sets the field and LayoutContentProperty, which the XAML binds to. The property
                // callback copies changes into this field.
                layoutContent_ = value;
                SetValue(LayoutContentProperty, value);
            }
        }

        /// <summary>
        /// Creates an instance of Layout control.
        /// </summary>
        public Layout()
        {
            InitializeComponent();
            // Binding the DataContext to itself lets the XAML bind to its own properties. It also
            // makes bindings set on this element in parent XAML resolve against the Layout.
            this.DataContext = this;
        }

        /// <summary>
        /// Event triggered whenever the content of the layout is changed.
        /// </summary>
        /// <param name="sender">Layout instance</param>
        /// <param name="e">XAML event args.</param>
        private static void OnLayoutContentChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            Layout lay = sender as Layout;

            if (lay != null)
            {
                // The property is typed as Grid, so the value is a Grid or null.
                lay.LayoutContent = e.NewValue as Grid;
            }
        }
    }
}
