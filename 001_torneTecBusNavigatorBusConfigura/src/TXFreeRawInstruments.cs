/*
 * Positional indexes of transmit-side instruments: CheckEnable, DelayTime and TXStatus take 0 to
 * 2, the eight raw bytes 3 to 10, and APPLIDX through DeltaTime 11 to 20.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum TXFreeRawInstruments
    {
        CheckEnable = 0,          
        DelayTime,           
        TXStatus,            
        /// <summary>
        /// Raw bytes start at 3 here, not at 0 as on the receive side.
        /// </summary>
        RAW_Byte_1,               
        RAW_Byte_2,               
        RAW_Byte_3,               
        RAW_Byte_4,               
        RAW_Byte_5,               
        RAW_Byte_6,               
        RAW_Byte_7,               
        RAW_Byte_8,               
        APPLIDX,       
        ID,                 
        IDFormat,          
        Length,            
        Enable,            
        Cyclic,            
        Kickout,           
        CycleTime,         
        RXTime,            
        DeltaTime   
    }
}
