/*
 * Single shared progress-status object that implements INotifyPropertyChanged so UI bindings can
 * follow a status message, a speed and an indexed count. Each setter stores its value and then
 * raises PropertyChanged with a property-name string supplied by
 * RegistryTableSymbolLayout.AddView. The Message setter ignores null or empty text. Two
 * parameterless methods raise a notification without changing any field. Subscriptions are added
 * and removed through a lock-free compare-and-swap loop on the backing delegate. The only instance
 * is created during type initialization and is reached through Instance.
 */
using System.ComponentModel;

namespace TalvaFen.Tools
{
    internal sealed class ToolboxServiceSymbolLayout : INotifyPropertyChanged
    {
        /// <summary>
        /// Private, so the static instance field is the only place an instance is made; callers go
        /// through Instance.
        /// </summary>
        private ToolboxServiceSymbolLayout()
        {
        }

        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                // The value is dropped when it is null or empty. For example, setting "" after
                // "Indexing" leaves "Indexing" in place, and no notification is raised.
                bool flag = ActivatorHelperSymbolLayout.AddView(value);
                if (!flag)
                {
                    this.message = value;
                    this.AddView(RegistryTableSymbolLayout.AddView(61959));
                }
            }
        }

        public double CurrentSpeed
        {
            get
            {
                return this.currentSpeed;
            }
            set
            {
                // Notifies on every assignment, even when the value has not changed.
                this.currentSpeed = value;
                this.AddView(RegistryTableSymbolLayout.AddView(61974));
            }
        }

        public int TotalIndexedCount
        {
            get
            {
                return this.totalIndexedCount;
            }
            set
            {
                this.totalIndexedCount = value;
                this.AddView(RegistryTableSymbolLayout.AddView(61999));
            }
        }

        public static ToolboxServiceSymbolLayout Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Raises a change notification without touching any field, so bindings re-read their
        /// value.
        /// </summary>
        public void AddView()
        {
            this.AddView(RegistryTableSymbolLayout.AddView(62034));
        }

        public void ShowIcon()
        {
            this.AddView(RegistryTableSymbolLayout.AddView(62069));
        }

        /// <summary>
        /// Hands speed and then count to two helpers, each of which is given this instance.
        /// </summary>
        public void AddView(double speed, int count)
        {
            PartitionLayoutSymbolLayout.AddView(this, speed);
            EditorHelperSymbolLayout.AddView(this, count);
        }

        public void AddView(string format, params object[] args)
        {
            // Formats the text with the given arguments and hands the result to a helper together
            // with this instance.
            string text = PackageAttributeSymbolLayout.AddView(format, args);
            StoreDictionarySymbolLayout.AddView(this, text);
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Starts from a snapshot of the current handler list. CompareExchange installs the
                // new list only if the field still holds that snapshot. Otherwise the loop retries
                // with the value another thread stored, so concurrent subscriptions are not lost.
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                for (;;)
                {
                    PropertyChangedEventHandler propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = NetworkInvokerSymbolLayout.AddView(EmulatorInfoSymbolLayout.AddView(propertyChangedEventHandler2, value));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                    bool flag = object.ReferenceEquals(propertyChangedEventHandler, propertyChangedEventHandler2);
                    if (flag)
                    {
                        break;
                    }
                }
            }
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                for (;;)
                {
                    PropertyChangedEventHandler propertyChangedEventHandler2 = propertyChangedEventHandler;
                    // Works like add, but builds the new list with the other helper, which removes
                    // the handler instead.
                    PropertyChangedEventHandler value2 = NetworkInvokerSymbolLayout.AddView(DirectoryEventArgsSymbolLayout.AddView(propertyChangedEventHandler2, value));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                    bool flag = object.ReferenceEquals(propertyChangedEventHandler, propertyChangedEventHandler2);
                    if (flag)
                    {
                        break;
                    }
                }
            }
        }

        private void AddView(string propertyName)
        {
            // Copies the field to a local first, so an unsubscribe on another thread between the
            // null check and the call cannot leave a null handler to invoke.
            PropertyChangedEventHandler handler = this.propertyChanged;
            bool flag = handler != null;
            if (flag)
            {
                ProcessProviderSymbolLayout.AddView(handler, this, EditorSiteSymbolLayout.AddView(propertyName));
            }
        }

        /// <summary>
        /// Created once, during type initialization, and never replaced.
        /// </summary>
        private static ToolboxServiceSymbolLayout instance = new ToolboxServiceSymbolLayout();

        /// <summary>
        /// Starts as string.Empty, and the setter rejects null, so Message never returns null.
        /// </summary>
        private string message = string.Empty;

        private double currentSpeed;

        private int totalIndexedCount;

        /// <summary>
        /// Backing delegate for PropertyChanged; it is replaced only by the compare-and-swap loops
        /// in the event accessors.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
    }
}
