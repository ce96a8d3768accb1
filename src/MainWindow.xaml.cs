/*
 * Builds a random password from the typed length and ticked character sets, and copies the shown
 * password to the clipboard. Generation checks the length, assembles the alphabet, then draws each
 * character independently; copying reads back whatever the password box holds.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
namespace PasswordGen
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
        private void GenerateButton_Click(object sender, RoutedEventArgs e)
        {
            // Invalid text stops here and leaves any earlier password shown.
            if (!int.TryParse(LengthTextBox.Text, out int length))
            {
                MessageBox.Show("Please enter a valid password length.");
                return;
            }
            if (length < 4 || length > 50)
            {
                MessageBox.Show("Password length must be between 4 and 50.");
                return;
            }
            // Lowercase is always present, so the alphabet is never empty; with every box ticked
            // it holds 26+26+10+8 = 70 characters.
            string characters = "abcdefghijklmnopqrstuvwxyz";
            if (UppercaseCheckBox.IsChecked == true)
            {
                characters += "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            }
            if (NumbersCheckBox.IsChecked == true)
            {
                characters += "0123456789";
            }
            if (SymbolsCheckBox.IsChecked == true)
            {
                characters += "!@#$%^&*";
            }
            StringBuilder password = new();
            for (int i = 0; i < length; i++)
            {
                // GetInt32 returns a cryptographic random index below characters.Length, so each
                // character is equally likely.
                int index = RandomNumberGenerator.GetInt32(characters.Length);
                password.Append(characters[index]);
            }
            PasswordTextBox.Text = password.ToString();
        }
        private void CopyButton_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is copied or announced until a password exists.
            if (!string.IsNullOrWhiteSpace(PasswordTextBox.Text))
            {
                Clipboard.SetText(PasswordTextBox.Text);
                MessageBox.Show("Password copied to clipboard.");
            }
        }
    }
}
