using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Reader
{
    interface IReaderModel : IReader
    {
        EReaderModel Model { get; }
    }
}
