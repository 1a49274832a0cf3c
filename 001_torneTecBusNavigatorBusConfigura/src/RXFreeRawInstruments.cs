/*
 * Positional indexes of receive-side instruments: the eight raw bytes take 0 to 7, ID through
 * RXCounter take 8 to 14, and eight further raw byte entries take 15 to 22.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum RXFreeRawInstruments
    {
        /// <summary>
        /// Inserting a member shifts every later index.
        /// </summary>
        RAW_Byte_1 = 0,          
        RAW_Byte_2,              
        RAW_Byte_3,              
        RAW_Byte_4,              
        RAW_Byte_5,              
        RAW_Byte_6,              
        RAW_Byte_7,              
        RAW_Byte_8,              
        ID,            
        IDFormat,     
        Length,       
        RXStatus,     
        DeltaTime,    
        RXTime,
        RXCounter,   
        RTFreeID1_RAW_byte_1,      
        RTFreeID1_RAW_byte_2,      
        RTFreeID1_RAW_byte_3,      
        RTFreeID1_RAW_byte_4,      
        RTFreeID1_RAW_byte_5,      
        RTFreeID1_RAW_byte_6,      
        RTFreeID1_RAW_byte_7,      
        RTFreeID1_RAW_byte_8
    }
}
