#pragma warning disable CS1591

namespace AdvAILib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration Edge of Trace Trigger.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A5DB367-B8E8-41EC-81F6-345EEA65DF93")]
    public enum TraceTriggerEdge
    {
        
        /// <summary>
        /// Rising Edge.
        /// </summary>
        Rising = 0,
        
        /// <summary>
        /// Falling Edge.
        /// </summary>
        Falling = 1,
    }
    
    /// <summary>
    /// Enumeration Pacer Source.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A5DB367-B8E8-41EC-81F6-345EEA65DF90")]
    public enum PacerSource
    {
        
        /// <summary>
        /// Internal.
        /// </summary>
        Internal = 0,
        
        /// <summary>
        /// External Clock 0.
        /// </summary>
        ExternalClock0 = 1,
        
        /// <summary>
        /// External Clock 1.
        /// </summary>
        ExternalClock1 = 2,
    }
    
    /// <summary>
    /// Enumeration Trace Trigger Mode
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A5DB367-B8E8-41EC-81F6-345EEA65DF91")]
    public enum TraceTriggerMode
    {
        
        /// <summary>
        /// None.
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Post Trigger.
        /// </summary>
        Post = 1,
        
        /// <summary>
        /// Delay Trigger mode, reserved.
        /// </summary>
        Delay = 2,
        
        /// <summary>
        /// About Trigger mode, reserved.
        /// </summary>
        About = 3,
    }
    
    /// <summary>
    /// Enumeration Trace Trigger Source.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A5DB367-B8E8-41EC-81F6-345EEA65DF92")]
    public enum TraceTriggerSource
    {
        
        /// <summary>
        /// Digital in bit0.
        /// </summary>
        Digital = 0,
        
        /// <summary>
        /// Analog Input Channel 0.
        /// </summary>
        AI0 = 1,
        
        /// <summary>
        /// Analog Input Channel 1.
        /// </summary>
        AI1 = 2,
        
        /// <summary>
        /// Analog Input Channel 2.
        /// </summary>
        AI2 = 3,
        
        /// <summary>
        /// Analog Input Channel 3.
        /// </summary>
        AI3 = 4,
    }
    
    /// <summary>
    /// IAIFileHelper interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5ADA15C3-9227-486F-BDDD-0C35BEFBFD90")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IAIFileHelper
    {
        
        /// <summary>
        /// Parse the ai file and load to memory.
        /// </summary>
        /// <param name="szFileName">
        /// The file path.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParseAIFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName);
        
        /// <summary>
        /// Generates the AIF file header.
        /// </summary>
        /// <param name="pCtrl">
        /// Device control object.
        /// </param>
        /// <param name="pBuffer">
        /// Out parameter.
        /// </param>
        /// <returns>
        /// Return value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GenAIFileHeader([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCtrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pBuffer);
        
        /// <summary>
        /// Set the update AI data size in AI file header.
        /// </summary>
        /// <param name="nDataCount">
        /// Data size update for AI file header data count field.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAIHeaderDataCount([System.Runtime.InteropServices.InAttribute()] int nDataCount);
        
        /// <summary>
        /// Gets error message of the last error occur.
        /// </summary>
        /// <param name="szErrMsg">
        /// Out parameter.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastError([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string szErrMsg);
        
        /// <summary>
        /// Clear AI file header info.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearHeader();
        
        /// <summary>
        /// Get the Channel Range.
        /// </summary>
        /// <param name="nChannel">
        /// Analog Input Channel number.
        /// </param>
        /// <returns>
        /// Range match the GainCode.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_ChannelRangetype([System.Runtime.InteropServices.InAttribute()] int nChannel);
        
        /// <summary>
        /// Get the Scale Maximum.
        /// </summary>
        /// <param name="nChannel">
        /// Analog Input Channel number.
        /// </param>
        /// <returns>
        /// Scale Maximum.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_ScaleMax([System.Runtime.InteropServices.InAttribute()] int nChannel);
        
        /// <summary>
        /// Get the Scale Minimum.
        /// </summary>
        /// <param name="nChannel">
        /// Analog Input Channel number.
        /// </param>
        /// <returns>
        /// Scale Minimum.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_ScaleMin([System.Runtime.InteropServices.InAttribute()] int nChannel);
        
        /// <summary>
        /// Get the Digital Maximum.
        /// </summary>
        /// <param name="nChannel">
        /// Analog Input Channel number.
        /// </param>
        /// <returns>
        /// Digital Maximum.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_RawMax([System.Runtime.InteropServices.InAttribute()] int nChannel);
        
        /// <summary>
        /// Get the Digital Minimum.
        /// </summary>
        /// <param name="nChannel">
        /// Analog Input Channel number.
        /// </param>
        /// <returns>
        /// Digital Minimum.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_RawMin([System.Runtime.InteropServices.InAttribute()] int nChannel);
        
        /// <summary>
        /// Get the Over Region Max Value.
        /// </summary>
        /// <param name="nChannel">
        /// Analog Input Channel number.
        /// </param>
        /// <returns>
        /// Over Region Max Value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_OverMax([System.Runtime.InteropServices.InAttribute()] int nChannel);
        
        /// <summary>
        /// Get the Under Region Min Value.
        /// </summary>
        /// <param name="nChannel">
        /// Analog Input Channel number.
        /// </param>
        /// <returns>
        /// Under Region Min Value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_UnderMin([System.Runtime.InteropServices.InAttribute()] int nChannel);
    }
    
    /// <summary>
    /// IAdvAI interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9CA1DFE7-00E6-4406-9333-A341698C522E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface IAdvAI
    {
        
        /// <summary>
        /// Select Device DLG is array ok.
        /// </summary>
        /// <returns>
        /// If the function succeeds, the return value is true.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SelectDevice();
        
        /// <summary>
        /// Get the next device from the device list.
        /// </summary>
        /// <param name="pDeviceName">
        /// name of device.
        /// </param>
        /// <returns>
        /// index of device.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDeviceListNext([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pDeviceName);
        
        /// <summary>
        /// Get the first device from the device list.
        /// </summary>
        /// <param name="pDeviceName">
        /// name of device.
        /// </param>
        /// <returns>
        /// index of device.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDeviceListFirst([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pDeviceName);
        
        /// <summary>
        /// Stop synchronous (asynchronous) data acquisition(not use in this control please use StopAcquisition
        /// to reach same feature).
        /// </summary>
        /// <param name="timeOut">
        /// TimeOut value.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is true.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StopAcquireBulkData(int timeOut = 0);
        
        /// <summary>
        /// Acquire the single scan data from internal buffer.
        /// </summary>
        /// <param name="analog">
        /// true = Analog ; false = Digital.
        /// </param>
        /// <returns>
        /// successful returns the current scan data.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object AcquireScanChannelData(bool analog = true);
        
        /// <summary>
        /// Retrieves the first value range supported by the currently selected device.
        /// </summary>
        /// <param name="boundaryLow">
        /// The lower boundary of returned input value range.
        /// </param>
        /// <param name="boundaryHigh">
        /// The upper boundary of returned input value range.
        /// </param>
        /// <param name="gainCode">
        /// The gain code which represents the returned input value range.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is true.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetValueRangeListFirst([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] out double boundaryLow, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] out double boundaryHigh, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] out int gainCode);
        
        /// <summary>
        /// Retrieves the next enum value supported by the currently selected device.
        /// </summary>
        /// <param name="boundaryLow">
        /// The lower boundary of returned input value range.
        /// </param>
        /// <param name="boundaryHigh">
        /// The upper boundary of returned input value range.
        /// </param>
        /// <param name="gainCode">
        /// The gain code which represents the returned input value range.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is true.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetValueRangeListNext([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] out double boundaryLow, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] out double boundaryHigh, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] out int gainCode);
        
        /// <summary>
        /// Sets the input range for a channel by boundary voltage.
        /// </summary>
        /// <param name="channel">
        /// The number which indexes an analog input channel on a device.
        /// </param>
        /// <param name="boundaryLow">
        /// The boundary voltage low.
        /// </param>
        /// <param name="boundaryHigh">
        /// The boundary voltage high.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is true.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetValueRange([System.Runtime.InteropServices.InAttribute()] int channel, [System.Runtime.InteropServices.InAttribute()] double boundaryLow, [System.Runtime.InteropServices.InAttribute()] double boundaryHigh);
        
        /// <summary>
        /// Gets the input range for a channel by boundary voltage.
        /// </summary>
        /// <param name="channel">
        /// The number which indexes an analog input channel on a device.
        /// </param>
        /// <param name="boundaryLow">
        /// The boundary voltage low.
        /// </param>
        /// <param name="boundaryHigh">
        /// The boundary voltage high.
        /// </param>
        /// <param name="gainCode">
        /// The gain code.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is true.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetValueRange([System.Runtime.InteropServices.InAttribute()] int channel, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] out double boundaryLow, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] out double boundaryHigh, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] out int gainCode);
        
        /// <summary>
        /// Converts a digital data file to an analog data file.
        /// </summary>
        /// <param name="dataFileDigital">
        /// The Digital Data File.
        /// </param>
        /// <param name="dataFileAnalog">
        /// The Analog Data File.
        /// </param>
        /// <param name="formatItem">
        /// The format of each item(value and actualRate).
        /// </param>
        /// <param name="formatLine">
        /// The format of each line(scan).
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is true.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ConvertDigitalFileToAnalog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataFileDigital, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataFileAnalog, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("%9g")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string formatItem, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("\n")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string formatLine);
        
        /// <summary>
        /// Inovke the AdvAi to start asynchronous analog acquisition and write the accquired data to a specific
        /// file.
        /// </summary>
        /// <param name="DataCount">
        /// DataCount = Channel Count * Pacer Rate * X seconds.
        /// </param>
        /// <param name="dataFileName">
        /// File Name.
        /// </param>
        /// <param name="timeOut">
        /// TimeOut value.
        /// </param>
        /// <param name="synchronous">
        /// Synchronous flag.
        /// </param>
        /// <returns>
        /// Whether if the accquistion finished normally.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcquireBulkDataToFile([System.Runtime.InteropServices.InAttribute()] int DataCount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataFileName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int timeOut, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool synchronous);
        
        /// <summary>
        /// Invoke the AdvAI to start asynchronous analog acquisition. The acquired data is stored in the given
        /// external memory buffer.
        /// </summary>
        /// <param name="DataCount">
        /// DataCount = Channel Count * Pacer Rate* X seconds.
        /// </param>
        /// <param name="dataBuffer">
        /// The out DataBuffer.
        /// </param>
        /// <param name="timeOut">
        /// TimeOut value.
        /// </param>
        /// <param name="cyclic">
        /// Cyclic flag.
        /// </param>
        /// <param name="synchronous">
        /// Synchronous flag.
        /// </param>
        /// <returns>
        /// The acquired count of data.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcquireBulkDataToMemory([System.Runtime.InteropServices.InAttribute()] int DataCount, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataBuffer, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int timeOut, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool cyclic, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool synchronous);
        
        /// <summary>
        /// Convert the digital dataset to analog.
        /// </summary>
        /// <param name="dataArrayDigital">
        /// The digital dataset.
        /// </param>
        /// <param name="dataArrayAnalog">
        /// The analog dataset.
        /// </param>
        /// <param name="DataCount">
        /// datcount = channel count * records.
        /// </param>
        /// <returns>
        /// Whether if successfully converted to analog data set.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ConvertDigitalValueToAnalog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object dataArrayDigital, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataArrayAnalog, [System.Runtime.InteropServices.InAttribute()] int DataCount);
        
        /// <summary>
        /// The device is identified by the device ID typically found on a node or customer label located on
        /// the device. (Use this function to indicate which multi-device system to work on.).
        /// </summary>
        /// <param name="pVal">
        /// The device id.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void GetDeviceID(out int pVal);
        
        /// <summary>
        /// Retrieves the interface pointer which controls the operation of the device acquisition.
        /// </summary>
        /// <returns>
        /// Return the current wavform interface object.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        nint GetPtr();
        [DispId(1)]
        int DeviceNumber { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(2)]
        string DeviceName { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        int ChannelScanStart { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(7)]
        int ChannelScanCount { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(8)]
        int ChannelMaxNumber { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(9)]
        short ChannelNow { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(10)]
        int ChannelSignalConnection { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(11)]
        int DataReturnType { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(12)]
        float DataSampleRate { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(13)]
        int Resolution { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(14)]
        int LastErrorCode { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(15)]
        string LastErrorMessage { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    
    /// <summary>
    /// _IAdvAIEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5654D9C0-156F-4041-899B-29128D74393B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _IAdvAIEvents
    {
        
        /// <summary>
        /// OnTerminate.
        /// </summary>
        /// <param name="digitalArray">
        /// [in] An array contains sample data buffer, holding the digital samples collected from the specified
        /// channels and it is ordered scan by scan.
        /// </param>
        /// <param name="analogArray">
        /// [in] An array contains analog value, the float data type based upon digital.
        /// </param>
        /// <param name="DataCount">
        /// variable type integer.
        /// </param>
        /// <remarks>
        /// This event occurs when AIInitialize was called with syncFlag set to false and the acquisition was
        /// finished normally.
        /// </remarks>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTerminate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object analogArray, int DataCount);
        
        /// <summary>
        /// OnSecondHalfBulkDataReady.
        /// </summary>
        /// <param name="digitalArray">
        /// [in] An array contains sample data buffer, holding the digital samples collected from the specified
        /// channels and it is ordered scan by scan.
        /// </param>
        /// <param name="analogArray">
        /// [in] An array contains analog value, the float data type based upon digital.
        /// </param>
        /// <param name="DataCount">
        /// variable type integer.
        /// </param>
        /// <remarks>
        /// This event occurs when AIInitialize was called with syncFlag set to false and the acquired data
        /// reaches the half length of the buffer since half-length of the buffer data acquired or the acquisition
        /// was terminated normally or by AIStopEx.
        /// </remarks>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSecondHalfBulkDataReady([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object analogArray, int DataCount);
        
        /// <summary>
        /// OnFirstHalfBulkDataReady.
        /// </summary>
        /// <param name="digitalArray">
        /// [in] An array contains sample data buffer, holding the digital samples collected from the specified
        /// channels and it is ordered scan by scan.
        /// </param>
        /// <param name="analogArray">
        /// [in] An array contains analog value, the float data type based upon digital.
        /// </param>
        /// <param name="DataCount">
        /// variable type integer.
        /// </param>
        /// <remarks>
        /// This event occurs when AIAsyncStart was called with cyclic set to TRUE and the acquired data reaches
        /// the first half length of the buffer.
        /// </remarks>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFirstHalfBulkDataReady([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object analogArray, int DataCount);
        
        /// <summary>
        /// OnOverrun.
        /// </summary>
        /// <remarks>
        /// This event occurs when an overrun error had been detected by the system during an AI operation.
        /// </remarks>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOverrun();
        
        /// <summary>
        /// OnTimeOut.
        /// </summary>
        /// <remarks>
        /// This event occurs when a timeout had been detected by the system during an AI operation.
        /// </remarks>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTimeOut();
        
        /// <summary>
        /// OnPartialBulkDataReady.
        /// </summary>
        /// <param name="digitalArray">
        /// [in] An array contains sample data buffer, holding the digital samples collected from the specified
        /// channels and it is ordered scan by scan.
        /// </param>
        /// <param name="DataCount">
        /// variable type integer.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPartialBulkDataReady([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, int DataCount);
        
        /// <summary>
        /// OnDeviceRemoved.
        /// </summary>
        /// <param name="DeviceNumber">
        /// variable type integer.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDeviceRemoved(int DeviceNumber);
    }
    
    /// <summary>
    /// OnTerminate.
    /// </summary>
    /// <remarks>
    /// This event occurs when AIInitialize was called with syncFlag set to false and the acquisition was
    /// finished normally.
    /// </remarks>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAdvAIEvents_OnTerminateEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object analogArray, int DataCount);
    
    /// <summary>
    /// OnSecondHalfBulkDataReady.
    /// </summary>
    /// <remarks>
    /// This event occurs when AIInitialize was called with syncFlag set to false and the acquired data
    /// reaches the half length of the buffer since half-length of the buffer data acquired or the acquisition
    /// was terminated normally or by AIStopEx.
    /// </remarks>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object analogArray, int DataCount);
    
    /// <summary>
    /// OnFirstHalfBulkDataReady.
    /// </summary>
    /// <remarks>
    /// This event occurs when AIAsyncStart was called with cyclic set to TRUE and the acquired data reaches
    /// the first half length of the buffer.
    /// </remarks>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object analogArray, int DataCount);
    
    /// <summary>
    /// OnOverrun.
    /// </summary>
    /// <remarks>
    /// This event occurs when an overrun error had been detected by the system during an AI operation.
    /// </remarks>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAdvAIEvents_OnOverrunEventHandler();
    
    /// <summary>
    /// OnTimeOut.
    /// </summary>
    /// <remarks>
    /// This event occurs when a timeout had been detected by the system during an AI operation.
    /// </remarks>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAdvAIEvents_OnTimeOutEventHandler();
    
    /// <summary>
    /// OnPartialBulkDataReady.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAdvAIEvents_OnPartialBulkDataReadyEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object digitalArray, int DataCount);
    
    /// <summary>
    /// OnDeviceRemoved.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAdvAIEvents_OnDeviceRemovedEventHandler(int DeviceNumber);
}
#pragma warning restore CS1591
