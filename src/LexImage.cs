using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Controls
{
    /// <summary>
    /// Image Control. Inherits from System.Windows.Controls.Image.
    /// </summary>
    public class LexImage : Image
    {
        /// <summary>
        /// Image Control XAML Declaration.
        /// </summary>
        public static readonly DependencyProperty SourceImageProperty =
            DependencyProperty.Register("SourceImage", typeof(string), typeof(LexImage),
            new PropertyMetadata(OnSourceImageChange));

        /// <summary>
        /// The file name starts as null, which concatenates as empty, so the path is the working
        /// folder plus a trailing backslash.
        /// </summary>
        private string imageFile_;
        /// <summary>
        /// SourceURL starts empty, so Loaded reloads from the working folder unless a URL is
        /// assigned first.
        /// </summary>
        private string imageUrl_ = string.Empty;

        /// <summary>
        /// Image Control Constructor.
        /// </summary>
        public LexImage()
        {
            this.Loaded += new RoutedEventHandler(LexImage_Loaded);
        }

        /// <summary>
        /// Image Loaded Event.
        /// </summary>
        /// <param name="sender">Source Image.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void LexImage_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null SourceURL throws here and the catch below swallows it, so no image is
                // loaded on Loaded.
                if (SourceURL.Length == 0)
                {
                    // The path resolves against the process's current working directory at load
                    // time. For example, "C:\App" with "img\a.png" gives "C:\App\img\a.png".
                    String filename = Directory.GetCurrentDirectory() + "\\" + imageFile_;
                    BitmapImage bitImg = new BitmapImage(new Uri(filename,
                        UriKind.RelativeOrAbsolute));

                    Source = bitImg;
                }
            }
            catch (Exception)
            {
                // Exception, to generate in case the image source is incorrect.
            }
        }

        /// <summary>
        /// Gets/Sets the Image source url.
        /// </summary>
        public string SourceURL
        {
            get { return imageUrl_; }
            set { imageUrl_ = value; }
        }

        /// <summary>
        /// Gets/Sets the Image source path.
        /// </summary>
        public string SourceImage
        {
            // Reads return the full path, not the value that was set. Setting "a.png" reads back
            // as "C:\App\a.png".
            get { return Directory.GetCurrentDirectory() + "\\" + imageFile_; }
            set
            {
                // The name is stored before loading, so Loaded can retry it even if this load
                // fails.
                imageFile_ = value;

                try
                {
                    string filename = Directory.GetCurrentDirectory() + "\\" + imageFile_;
                    // A failed load is swallowed and clears Source, so no earlier image stays.
                    Source = new BitmapImage(new Uri(filename,
                        UriKind.RelativeOrAbsolute));
                }
                catch (Exception)
                {
                    // Exception, to generate in case the image source is incorrect.
                    Source = null;
                }
            }
        }

        /// <summary>
        /// Config the LexImage control value.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">XAML Event args.</param>
        private static void OnSourceImageChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            LexImage img = sender as LexImage;
            // A null new value is ignored, so clearing the property keeps the current image.
            if (img != null && e.NewValue != null)
            {
                // Dependency property changes load through the CLR setter. Setting the CLR
                // property directly does not update SourceImageProperty.
                img.SourceImage = e.NewValue as string;
            }
        }
    }
}
