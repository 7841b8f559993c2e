using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Models
{
   internal class FilterSettings
   {
      public byte FilterStartAddress { get; set; }
      public byte FilterLength { get; set; }
      public string FilterData { get; set; }
      public bool FilterEnabled { get; set; }
      public EFilterMode FilterMode { get; set; }
      public bool FilterPasswordEnabled { get; set; }
      public string FilterPassword { get; set; }
   }
}
