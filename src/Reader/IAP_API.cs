using System;
using System.Runtime.InteropServices;

namespace UHFReaderConfigurator.Reader
{
    internal class IAP_API
    {
        private const string DllName = "CFIAPApi.dll";
       
        /// <summary>
        /// 打开通讯端口
        /// </summary>
        /// <param name="m_hPort">句柄</param>
        /// <param name="strComPort">端口名称</param>
        /// <returns>返回0表示成功</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int OpenDevice(out IntPtr m_hPort, string strComPort);

        /// <summary>
        /// 关闭通信端口
        /// </summary>
        /// <param name="m_hPort">句柄</param>
        /// <returns>返回0表示成功</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CloseDevice(IntPtr m_hPort);

        /// <summary>
        /// 升级程序
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Update(IntPtr hComm, ushort type, ushort len, [In] byte[] pParam, ushort timeout);

        /// <summary>
        /// 发送数据不等待响应
        /// </summary>
        /// <param name="type">操作类型</param>
        /// <param name="len">数据长度</param>
        /// <param name="pParam">发送数据</param>
        /// <param name="timeout">超时时间</param>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Update_Unhandle(ushort type, ushort len, [In] byte[] pParam, ushort timeout);

        /// <summary>
        /// 接收升级返回状态
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int RecvUpdate(IntPtr hComm, ushort type, out Byte status, ushort timeout);

        /// <summary>
        /// 等待接收返回数据
        /// </summary>
        /// <param name="type">操作类型</param>
        /// <param name="status">接收数据</param>
        /// <param name="timeout">超时时间</param>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int RecvUpdate_Unhandle(ushort type, out Byte status, ushort timeout);
        /// <summary>
        ///  取得USB 通讯设备数目
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CFHid_GetUsbCount();
        /// <summary>
        /// 取USB 通讯设备 列表
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool CFHid_GetUsbInfo(ushort iIndex, Byte[] pucDeviceInfo);
        /// <summary>
        /// USB HID 打开设备 连接 
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool CFHid_OpenDevice(ushort iIndex);
        /// <summary>
        /// 关闭USB HID 设备
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool CFHid_CloseDevice();
    }
}
