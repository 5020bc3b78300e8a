/*
 * Relays PropertyChanged events from settings objects to listeners through the WPF weak event
 * pattern, so a subscription does not keep a listener alive. The base class calls StartListening
 * when a source gets its first listener and StopListening after its last, while OnPropertyChanged
 * hands each raised event to DeliverEvent.
 */
using System.ComponentModel;
using System.Configuration;
using System.Windows;

namespace AlbumArtDownloader
{
    public class PropertyChangedEventManager : WeakEventManager
    {
        public static void AddListener(ApplicationSettingsBase source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(ApplicationSettingsBase source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        protected override void StartListening(object source)
        {
            // The cast throws InvalidCastException for any other source type, which AddListener's
            // parameter type prevents.
            var settings = (ApplicationSettingsBase)source;
            settings.PropertyChanged += OnPropertyChanged;
        }

        protected override void StopListening(object source)
        {
            var settings = (ApplicationSettingsBase)source;
            settings.PropertyChanged -= OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // DeliverEvent calls ReceiveWeakEvent on each listener still alive for sender.
            DeliverEvent(sender, e);
        }

        private static PropertyChangedEventManager CurrentManager
        {
            get
            {
                var type = typeof(PropertyChangedEventManager);
                var manager = (PropertyChangedEventManager)GetCurrentManager(type);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new PropertyChangedEventManager();
                    SetCurrentManager(type, manager);
                }

                return manager;
            }
        }
    }
}
