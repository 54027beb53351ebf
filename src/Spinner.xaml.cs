using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Controls
{
    /// <summary>
    /// Spinner control.
    /// </summary>
    public partial class Spinner : UserControl
    {
        /// <summary>
        /// Animation flag.
        /// </summary>
        public static readonly DependencyProperty SpinProperty =
            DependencyProperty.Register("Spin", typeof(bool), typeof(Spinner),
            new PropertyMetadata(OnSpinValueChange));

        /// <summary>
        /// Gets/Sets the spinner image height.
        /// </summary>
        public double ImageHeight 
        {
            get
            {
                return imageHeight_;
            }

            set
            {
                imageHeight_ = value;
                // The value is pushed to the image immediately. The default of 50 is only reported
                // by the getter until a setter runs.
                spinnerImage.Height = imageHeight_;
            }
        }

        /// <summary>
        /// Gets/Sets the spinner image Width
        /// </summary>
        public double ImageWidth
        {
            get
            {
                return imageWidth_;
            }

            set
            {
                imageWidth_ = value;
                spinnerImage.Width = imageWidth_;
            }
        }

        /// <summary>
        /// Image height.
        /// </summary>
        private double imageHeight_ = 50;

        /// <summary>
        /// Image width
        /// </summary>
        private double imageWidth_ = 50;

        /// <summary>
        /// Flag to denote if we need to run the animation or not.
        /// </summary>
        private bool isAnimationRunning_ = false;

        /// <summary>
        /// Inialize a spinner control.
        /// </summary>
        public Spinner()
        {
            // This must run before ImageHeight or ImageWidth is set, because both setters use
            // spinnerImage.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the animation depending on the value for SpinProperty
        /// </summary>
        /// <param name="d">The instance of Spinner object.</param>
        /// <param name="e">RoutedEventArgs</param>
        private static void OnSpinValueChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Spin is registered without a default, so it starts as false.
            bool spin = (bool)e.NewValue;

            Spinner spinner = d as Spinner;
            Storyboard storyBoard = spinner.FindResource("SpinnerStoryBoard") as Storyboard;

            if (storyBoard != null)
            {
                // The running flag stops a repeated true from restarting the storyboard. Hidden
                // keeps the spinner's layout space, unlike Collapsed.
                if (spin && !spinner.isAnimationRunning_)
                {
                    spinner.Visibility = Visibility.Visible;
                    storyBoard.Begin();
                }
                else if (!spin && spinner.isAnimationRunning_)
                {
                    storyBoard.Stop();
                    spinner.Visibility = Visibility.Hidden;
                }

                // The flag only changes when the storyboard resource was found.
                spinner.isAnimationRunning_ = spin;
            }
        }

        /// <summary>
        /// Gets/Sets the property if animation should start.
        /// </summary>
        public bool Spin
        {
            get
            {
                return (bool) GetValue(SpinProperty);
            }
            set
            {
                SetValue(SpinProperty, value);
            }
        }
    }
}
