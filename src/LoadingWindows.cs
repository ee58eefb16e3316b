using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Stair_Lighting_Driver
{
    /// <summary>
    /// Okno pokazywane w osobnym wątku, gdy ustawienia są wysyłane do sterownika.
    /// </summary>
    public class LoadingWindows : Window
    {
        public LoadingWindows()
        {
            Label label_loading = new Label();
            label_loading.Content = "Trwa wysyłanie ustawień do sterownika...";
            label_loading.HorizontalContentAlignment = HorizontalAlignment.Center;
            label_loading.VerticalContentAlignment = VerticalAlignment.Center;
            Content = label_loading;
            Title = "Proszę czekać";
            Width = 320;
            Height = 100;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Topmost = true;

            // Koniec pracy wątku tego okna, gdy zostanie zamknięte
            Closed += (sender, e) => Dispatcher.InvokeShutdown();

            // Wątek głównego okna wykona to dopiero, gdy skończy wysyłanie
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background,
                new Action(() => Dispatcher.BeginInvoke(new Action(Close))));
        }
    }
}
