using System.Windows;


namespace SdaWindowsClient.Controls
{
    /// <summary>
    /// Interaktionslogik für Ets4ManualConfigInfo.xaml
    /// </summary>
    public partial class Ets4ManualConfigInfo : Window
    {
        public Ets4ManualConfigInfo(bool showSkipHint)
        {
            InitializeComponent();

            // When false, the skip checkbox and its text are collapsed, taking no layout space, so
            // the user cannot opt out.
            if (!showSkipHint) {
                _checkBoxSkipCheckInFuture.Visibility = Visibility.Collapsed;
                _textManualEts4Check.Visibility = Visibility.Collapsed;
            }
        }

        public bool SkipInFuture
        {
            // IsChecked is a nullable bool, so comparing with true turns an unchecked or
            // indeterminate box into false.
            get { return _checkBoxSkipCheckInFuture.IsChecked == true; }
        }

    }
}
