using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Models;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Reader
{
   internal sealed partial class UHFReader188
   {
      public async Task<string> GetPasswordAsync()
      {
         Guard.IsConnected(this);
         var parameters = new byte[4];
         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.GetPSW(ref deviceInfo.ComAddress, parameters, deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
         return string.Concat(parameters.Select(it => Convert.ToString(it, 16).PadLeft(2, '0'))).TrimStart('0');
      }

      public async Task<OutputDataSettings> GetOutputDataSettingsAsync()
      {
         Guard.IsConnected(this);
         var parameters = new byte[12];
         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.GetWorkModeParameter(ref deviceInfo.ComAddress, parameters, deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
         var result = new OutputDataSettings
         {
            WiegandFormat = (EWiegandFormat)parameters[0].GetBit(0),
            BitNumbering = (EBitNumbering)parameters[0].GetBit(1),
            WiegandDataInterval = parameters[1],
            WiegandPulseWidth = parameters[2],
            WiegandPulseInterval = parameters[3],
            WorkMode = (EWorkMode)parameters[4]
         };
         var byte6 = parameters[5];
         result.SupportedProtocol = (ESupportedProtocol)byte6.GetBit(0);
         result.OutputMode = (EOutputMode)byte6.GetBit(1);
         result.BeepDisabled = Convert.ToBoolean(byte6.GetBit(2));
         result.AddressType = (EAddressType)byte6.GetBit(3);
         result.Syris485Enable = Convert.ToBoolean(byte6.GetBit(4));
         result.MemoryInventory = (EMemoryInventory)parameters[6];
         result.FirstWordAddress = parameters[7];
         result.WordNum = parameters[8];
         result.TagTime = parameters[9];
         return result;
      }

      public async Task<DeviceInformation> GetReaderInformationAsync()
      {
         Guard.IsConnected(this);

         var trType = new byte[1];
         var versionInfo = new byte[2];
         byte readerType = 0;
         byte scanTime = 0;
         byte dmaxfre = 0;
         byte dminfre = 0;
         byte powerdBm = 0;

         deviceInfo.LastOperationResult = await Task.Run(() =>
         {
            return StaticClassReader.GetReaderInformation(ref deviceInfo.ComAddress, versionInfo, ref readerType, trType, ref dmaxfre, ref dminfre, ref powerdBm, ref scanTime, deviceInfo.Handle);
         });
         Guard.OperationResult(deviceInfo.LastOperationResult);

         byte qValue = 0;
         byte session = 0;
         deviceInfo.LastOperationResult = await Task.Run(() =>
         {
            return StaticClassReader.GetQS(ref deviceInfo.ComAddress, ref qValue, ref session, deviceInfo.Handle);
         });
         Guard.OperationResult(deviceInfo.LastOperationResult);

         return new DeviceInformation
         {
            Version = string.Join(".", versionInfo.Select(it => it.ToString().PadLeft(2, '0'))),
            Power = (EPower)powerdBm,
            Band = new Band(dmaxfre, dminfre),
            EPCC1G2 = (trType[0] & 2) == 2,
            ISO180006B = (trType[0] & 1) == 1,
            ScanTime = scanTime,
            QValue = qValue,
            Session = session
         };
      }

      public async Task SetPasswordAsync(string password)
      {
         Guard.IsConnected(this);

         // Fill the password with zeros on the left side if it is not 8 characters.
         password = password.Replace(" ", "").PadLeft(8, '0');

         var bytesPassword = new byte[password.Length / 2];
         for (int i = 0; i < password.Length; i += 2)
         {
            bytesPassword[i / 2] = Convert.ToByte(password.Substring(i, 2), 16);
         }

         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.SetPSW(ref deviceInfo.ComAddress, bytesPassword, deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }

      public async Task SetGeneralSettingsAsync(DeviceInformation info)
      {
         Guard.IsConnected(this);

         await SetPowerAsync(info.Power);
         await SetBandAsync(info.Band);
         await SetScanTime(info.ScanTime);
         await SetQValue(info.QValue, info.Session);
      }

      public async Task SetOutputDataSettingsAsync(OutputDataSettings settings, DeviceInformation info = null)
      {
         Guard.IsConnected(this);

         await SetWiegandAsync(settings);
         await SetWorkModeAsync(settings);
      }

      private async Task SetQValue(byte qValue, byte session)
      {
         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.SetQS(ref deviceInfo.ComAddress, qValue, session, deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }

      private async Task SetScanTime(byte scanTime)
      {
         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.WriteScanTime(ref deviceInfo.ComAddress, ref scanTime, deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }

      private async Task SetBandAsync(Band band)
      {
         var bandCode = band.Type.AsByte();
         if (bandCode == EBand.RUSBand.AsByte()) bandCode = EBand.EUBand.AsByte();

         byte dminfre = Convert.ToByte(((bandCode & 0x03) << 6) | (band.MinFrequency & 0x3F));
         byte dmaxfre = Convert.ToByte(((bandCode & 0x0C) << 4) | (band.MaxFrequency & 0x3F));

         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.Writedfre(ref deviceInfo.ComAddress, ref dmaxfre, ref dminfre, deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }

      private async Task SetPowerAsync(EPower power)
      {
         if (power == EPower.Unknown) return;

         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.SetPowerDbm(ref deviceInfo.ComAddress, power.AsByte(), deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }

      private async Task SetWiegandAsync(OutputDataSettings settings)
      {
         byte mode = new BitArray(8, false)
         {
            [0] = settings.WiegandFormat.AsBool(),
            [1] = settings.BitNumbering.AsBool()
         }.AsByte();

         deviceInfo.LastOperationResult = await Task.Run(() =>
         {
            return StaticClassReader.SetWGParameter(
               ref deviceInfo.ComAddress,
               mode,
               settings.WiegandDataInterval,
               settings.WiegandPulseWidth,
               settings.WiegandPulseInterval,
               deviceInfo.Handle);
         });
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }

      private async Task SetWorkModeAsync(OutputDataSettings settings)
      {
         var dataByte5 = new BitArray(8, false)
         {
            [0] = settings.SupportedProtocol.AsBool(),
            [1] = settings.OutputMode.AsBool(),
            [2] = settings.BeepDisabled,
            [3] = settings.AddressType.AsBool(),
            [4] = settings.Syris485Enable
         };

         var parameters = new byte[6];
         parameters[0] = (byte)settings.WorkMode;
         parameters[1] = dataByte5.AsByte();
         parameters[2] = settings.MemoryInventory.AsByte();
         parameters[3] = settings.FirstWordAddress;
         parameters[4] = settings.WordNum;
         parameters[5] = settings.TagTime;

         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.SetWorkMode(ref deviceInfo.ComAddress, parameters, deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }
   }
}
