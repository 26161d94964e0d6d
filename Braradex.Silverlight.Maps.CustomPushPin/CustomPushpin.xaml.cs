using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using Microsoft.Maps.MapControl;

namespace Braradex.Silverlight.Maps.CustomPushPin
{
    public partial class CustomPushpin : UserControl
    {
        #region Fields

        private CustomIconSpecification _iconSpec;
        #endregion

        public CustomPushpin()
        {
            InitializeComponent();
        }

        #region Properties

        public CustomIconSpecification IconSpecification
        {
            get
            {
                return _iconSpec;
            }
            set
            {
                _iconSpec = value;
                // Clearing first makes a new specification replace the previous icon and label
                // instead of stacking on them. The value must not be null. A given Icon element
                // can sit in only one visual tree, so two pins cannot share it.
                PushpinBase.Children.Clear();

                // Check to see if a user-defined visual icon symbol is specified
                if (value.Icon != null)
                {
                    // Add user-defined visual icon symbol to the pushpin visual tree
                    PushpinBase.Children.Add(value.Icon);
                }
                else if (value.IconUri != null)
                {
                    // Create a pushpin with an icon image symbol
                    PushpinBase.Children.Add(PushpinTools.CreateImagePushpin(
                                                        value.IconUri,
                                                        value.Width,
                                                        value.Height,
                                                        value.IconOffset));
                }

                // Check to see if text content is specified
                if (!string.IsNullOrEmpty(value.TextContent))
                {
                    // Create a text block that contains the text content
                    TextBlock textBlock = new TextBlock();
                    // The label is added after the icon, so it draws on top. Icon wins over
                    // IconUri, and with neither set the pin shows only the label.
                    textBlock.Text = value.TextContent;
                    // With centered alignment, a left/top margin shifts the label by half its
                    // value. A TextOffset of (10, 6) moves it 5 right and 3 down.
                    textBlock.TextAlignment = TextAlignment.Center;
                    textBlock.HorizontalAlignment = HorizontalAlignment.Center;
                    textBlock.VerticalAlignment = VerticalAlignment.Center;
                    textBlock.Foreground = value.TextColor;
                    textBlock.FontSize = value.FontSize;

                    // Offset the text block in the pin
                    textBlock.Margin = new Thickness(value.TextOffset.X, value.TextOffset.Y, 0, 0);

                    // Add the text visual to the pushpin visual tree
                    PushpinBase.Children.Add(textBlock);
                }
            }
        }

        #endregion

        /// <summary>
        /// Setters are internal, so only this assembly assigns these values.
        /// </summary>
        public string Title
        {
            get;
            internal set;
        }

        public string Description
        {
            get;
            internal set;
        }

        public ImageSource ImageLegendSource
        {
            get;
            internal set;
        }

        public string ImagePath
        {
            get;
            internal set;
        }
        
        public Location Location
        {
            get;
            internal set;
        }

        public object MetaData
        {
            get;
            internal set;
        }
    }
}
