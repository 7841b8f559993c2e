using System.ComponentModel;

namespace UHFReaderConfigurator.Common
{
    /// <summary>
    /// A view model that raises PropertyChanged for every property that changes.
    /// </summary>
    public interface IAutoNotifyPropertyChanged : INotifyPropertyChanged
    {
    }
}
