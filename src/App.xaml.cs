using System.Windows;
using PromptPanicStudio;

namespace PromptPanicStudio
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
