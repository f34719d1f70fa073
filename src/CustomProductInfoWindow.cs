/*
 * A modal dialog, built entirely in code, that asks for a product name and a category. Add Product
 * sets DialogResult to true only when the name has visible text, and Cancel sets it to false.
 * Either one closes a window opened with ShowDialog. The caller then reads the typed text through
 * ProductName and Category. Both text fields share their styling through CreateTextBox, and their
 * labels through CreateLabel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WeltaVik.MockupMaker
{
    public class CustomProductInfoWindow : Window
    {
        private TextBox _nameBox;
        private TextBox _categoryBox;

        /// <summary>
        /// These return an empty string if the box does not exist yet. The constructor builds both
        /// boxes, so after construction they return the text exactly as typed, without trimming.
        /// </summary>
        public string ProductName => _nameBox != null ? _nameBox.Text : "";
        public string Category => _categoryBox != null ? _categoryBox.Text : "";

        public CustomProductInfoWindow()
        {
            Title = "Add Custom Product";
            Width = 430;
            Height = 280;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Background = new SolidColorBrush(Color.FromRgb(17, 24, 43));

            BuildInterface();
        }

        private void BuildInterface()
        {
            var grid = new Grid { Margin = new Thickness(22) };
            // There are five auto-height rows: title, name label, name box, category panel and
            // buttons. The sixth, star-sized row takes the leftover height, so the content stays
            // at the top of the fixed 280-pixel window.
            for (int i = 0; i < 5; i++)
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var title = new TextBlock
            {
                Text = "Add to My Products",
                Foreground = Brushes.White,
                FontSize = 22,
                FontWeight = FontWeights.Bold,
                Margin = new Thickness(0, 0, 0, 16)
            };
            Grid.SetRow(title, 0);
            grid.Children.Add(title);

            var nameLabel = CreateLabel("Product Name");
            Grid.SetRow(nameLabel, 1);
            grid.Children.Add(nameLabel);

            _nameBox = CreateTextBox();
            _nameBox.Margin = new Thickness(0, 5, 0, 12);
            Grid.SetRow(_nameBox, 2);
            grid.Children.Add(_nameBox);

            // The category label and box share one StackPanel so that together they occupy the
            // single row 3. The name field instead uses two separate rows.
            var categoryPanel = new StackPanel();
            categoryPanel.Children.Add(CreateLabel("Category"));
            _categoryBox = CreateTextBox();
            // The category is prefilled but not validated on save, so a user who clears it gets
            // back an empty Category.
            _categoryBox.Text = "Custom";
            _categoryBox.Margin = new Thickness(0, 5, 0, 0);
            categoryPanel.Children.Add(_categoryBox);

            Grid.SetRow(categoryPanel, 3);
            grid.Children.Add(categoryPanel);

            var buttons = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 18, 0, 0)
            };

            var cancel = new Button
            {
                Content = "Cancel",
                Width = 90,
                Height = 38,
                Margin = new Thickness(0, 0, 8, 0)
            };
            // Setting DialogResult closes the window, and ShowDialog then returns false.
            cancel.Click += (sender, args) => { DialogResult = false; };

            var save = new Button
            {
                Content = "Add Product",
                Width = 110,
                Height = 38,
                Background = new SolidColorBrush(Color.FromRgb(109, 74, 255)),
                Foreground = Brushes.White,
                FontWeight = FontWeights.SemiBold,
                BorderThickness = new Thickness(0)
            };

            save.Click += (sender, args) =>
            {
                // A name that is empty or whitespace only is rejected. Because DialogResult stays
                // unset, the window remains open for another try.
                if (string.IsNullOrWhiteSpace(_nameBox.Text))
                {
                    MessageBox.Show(
                        "Enter a product name.",
                        "Add Product",
                        MessageBoxButton.OK,
                        MessageBoxImage.Information
                    );
                    return;
                }

                DialogResult = true;
            };

            buttons.Children.Add(cancel);
            buttons.Children.Add(save);
            Grid.SetRow(buttons, 4);
            grid.Children.Add(buttons);

            Content = grid;
        }

        /// <summary>
        /// This is the muted label style shared by the name and category captions.
        /// </summary>
        private TextBlock CreateLabel(string text)
        {
            return new TextBlock
            {
                Text = text,
                Foreground = new SolidColorBrush(Color.FromRgb(174, 185, 212)),
                FontSize = 12
            };
        }

        /// <summary>
        /// This is the dark input style shared by both text fields. Margins are set separately at
        /// each call site.
        /// </summary>
        private TextBox CreateTextBox()
        {
            return new TextBox
            {
                Height = 38,
                Background = new SolidColorBrush(Color.FromRgb(14, 21, 40)),
                Foreground = Brushes.White,
                BorderBrush = new SolidColorBrush(Color.FromRgb(52, 64, 94)),
                BorderThickness = new Thickness(1),
                Padding = new Thickness(10, 7, 10, 7),
                FontSize = 13
            };
        }
    }
}
