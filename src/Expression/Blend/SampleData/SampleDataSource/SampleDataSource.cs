/*
 * Supplies sample data for designers. SampleDataSource fills itself by loading a XAML resource
 * into its own instance. Each Item raises change notifications and holds its own child
 * ItemCollection, so bound views can show a tree of items. No code here adds items; any items come
 * from that loaded XAML.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;

namespace Expression.Blend.SampleData.SampleDataSource
{
    public class SampleDataSource : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and raising it does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This collection is created before the constructor body runs, so the loaded XAML can add
        /// items to it. The property has no setter, so the reference never changes.
        /// </summary>
        ItemCollection _Collection = new ItemCollection();

        public SampleDataSource()
        {
            try
            {
               // A relative URI naming the XAML resource inside the WpfApplication21 assembly.
               Uri resourceUri = new Uri("/WpfApplication21;component/SampleData/SampleDataSource/SampleDataSource.xaml", UriKind.Relative);
               // The resource loads only if its stream exists. Any exception from the lookup or
               // the load is swallowed, which leaves the collection empty instead of failing
               // construction.
               if (Application.GetResourceStream(resourceUri) != null)
                    Application.LoadComponent(this, resourceUri);
            }
            catch (Exception)
            {
            }
        }
        public ItemCollection Collection
        {
            get { return _Collection; }
        }
    }

    public class Item : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string Property1
        {
            get
            {
                return _Property1;
            }
            set
            {
                // String comparison here is ordinal, so assigning an equal string raises no
                // notification.
                if (_Property1 != value)
                {
                    _Property1 = value;
                    OnPropertyChanged("Property1");
                }
            }
        }

        public bool Property2
        {
            get
            {
                return _Property2;
            }
            set
            {
                if (_Property2 != value)
                {
                    _Property2 = value;
                    OnPropertyChanged("Property2");
                }
            }
        }

        public string Property3
        {
            get
            {
                return _Property3;
            }
            set
            {
                if (_Property3 != value)
                {
                    _Property3 = value;
                    OnPropertyChanged("Property3");
                }
            }
        }

        public string Property4
        {
            get
            {
                return _Property4;
            }
            set
            {
                if (_Property4 != value)
                {
                    _Property4 = value;
                    OnPropertyChanged("Property4");
                }
            }
        }

        public ItemCollection Collection
        {
            get { return _Collection; }
        }


    /// <summary>
    /// The string properties start empty rather than null.
    /// </summary>
    string _Property1 = string.Empty;
    bool _Property2 = false;
    string _Property3 = string.Empty;
    string _Property4 = string.Empty;
    ItemCollection _Collection = new ItemCollection();
    }

    /// <summary>
    /// Adding or removing items raises collection-change notifications through
    /// ObservableCollection.
    /// </summary>
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        { 
        }
    }
}
