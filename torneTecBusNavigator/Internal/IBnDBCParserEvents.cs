namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Callbacks of the DBC parser, one a DBC statement. Message IDs are the raw IDs of the file
    /// (bit 31 set for an extended ID).
    /// </summary>
    public interface IBnDBCParserEvents
    {
        /// <summary>VERSION: the version string.</summary>
        void On_VERSION_Found(string bstrString);

        /// <summary>NS_: the new symbols.</summary>
        void On_NS_Found(string[] sarrNewSymbols, ulong ulNewSymbolsCount);

        /// <summary>BS_: the bit timing, bAvailable false when the file gives none.</summary>
        void On_BS_Found(bool bAvailable, ulong ulBaudrate, ulong ulBusTimingRegister1, ulong ulBusTimingRegister2);

        /// <summary>BU_: the network nodes.</summary>
        void On_BU_Found(string[] sarrNodes, ulong ulNodesCount);

        /// <summary>VAL_TABLE_: a named value table.</summary>
        void On_VAL_TABLE_Found(string bstrName, IBnDBCParserValues pIBnDBCParserValValueList, ulong ulValueListCount);

        /// <summary>BO_: a message; its signals follow.</summary>
        void On_BO_Found(ulong ulID, string bstrName, int iByteCount, string bstrNodeName);

        /// <summary>SG_: a signal of the last message. iType is a SignalTypes value, iByteType 0
        /// Motorola and 1 Intel, iSign -1 for a signed signal.</summary>
        void On_SG_Found(string bstrName, int iType, uint uiMultiplexID,
            uint uiStartBitDBC, uint uiBitCount, int iByteType, int iSign, double dFactor, double dOffset,
            double dMin, double dMax, string bstrUnit, string[] sarrNodes, ulong ulNodesCount);

        /// <summary>BO_TX_BU_: further senders of a message.</summary>
        void On_BO_TX_BU_Found(ulong ulID, string[] sarrNodes, ulong ulNodesCount);

        /// <summary>EV_: an environment variable.</summary>
        void On_EV_Found(string bstrName, ulong ulID, int iDataType, object varMin, object varMax, object varStart, string bstrUnit, string bstrDummyNode, int iAccessRights, string[] sarrNodes, ulong ulNodesCount);

        /// <summary>ENVVAR_DATA_: the data length of an environment variable.</summary>
        void On_ENVVAR_DATA_Found(string bstrName, ulong ulMaxDataLength);

        /// <summary>CM_: a comment; iKeyword names its object (Keywords or ObjectType value).</summary>
        void On_CM_Found(int iKeyword, string bstrNode, ulong ulMessageID, string bstrSignal, string bstrEnvVar, string bstrComment);

        /// <summary>BA_DEF_ of a STRING attribute; iKeyword is BA_DEF_, BA_DEF_BU_, BA_DEF_BO_,
        /// BA_DEF_SG_ or BA_DEF_EV_.</summary>
        void On_BA_DEF_STRING_Found(int iKeyword, string bstrName, string bstrString);

        /// <summary>BA_DEF_ of an INT, HEX or FLOAT attribute with its range.</summary>
        void On_BA_DEF_INT_HEX_FLOAT_Found(int iKeyword, string bstrName, int iDataType, object varMin, int iMinDataType, object varMax, int iMaxDataType);

        /// <summary>BA_DEF_ of an ENUM attribute with its names in file order.</summary>
        void On_BA_DEF_ENUM_Found(int iKeyword, string bstrName, string[] sarrEnum, ulong ulEnumCount);

        /// <summary>BA_DEF_REL_ of a STRING attribute.</summary>
        void On_BA_DEF_REL_STRING_Found(int iRelationKeyword, string bstrName, string bstrSting);

        /// <summary>BA_DEF_REL_ of an INT, HEX or FLOAT attribute.</summary>
        void On_BA_DEF_REL_INT_HEX_FLOAT_Found(int iRelationKeyword, string bstrName, int iDataType, object varMin, int iMinDataType, object varMax, int iMaxDataType);

        /// <summary>BA_DEF_REL_ of an ENUM attribute.</summary>
        void On_BA_DEF_REL_ENUM_Found(int iRelationKeyword, string bstrName, string[] sarrEnum, ulong ulEnumCount);

        /// <summary>BA_DEF_DEF_: the default of an attribute; iDataType is a DataTypes value.</summary>
        void On_BA_DEF_DEF_Found(int iDataType, string bstrName, string bstrDefaultString, long lDefaultInt, double dDefaultDouble);

        /// <summary>BA_DEF_DEF_REL_: the default of a relation attribute.</summary>
        void On_BA_DEF_DEF_REL(string bstrName, object varValue, int iValueDataType);

        /// <summary>BA_: the value of an attribute for the network, a node, a message or a signal.</summary>
        void On_BA_Found(string bstrName, int iObjectType, string bstrObjectName, ulong ulMessageID, int iDataType, string bstrString, long lInt, double dDouble);

        /// <summary>BA_REL_: the value of a relation attribute.</summary>
        void On_BA_REL_Found(string bstrName, int iType, string bstrNodeName, ulong ulMessageID, string bstrObjectName, object varValue, int iValueDataType);

        /// <summary>VAL_: the value descriptions of a signal.</summary>
        void On_VAL_Found(int iObjectType, ulong ulMessageID, string bstObjectName, IBnDBCParserValues pIBnDBCParserValValueList, ulong ulValueListCount);

        /// <summary>SIG_VALTYPE_: the IEEE float type of a signal.</summary>
        void On_SIG_VALTYPE_Found(ulong ulMessageID, string bstrSignalName, ulong ulIEEEFloatFlag);

        /// <summary>SIG_GROUP_: a signal group of a message.</summary>
        void On_SIG_GROUP_Found(ulong ulMessageID, string bstrGroupName, ulong ulGroupID, string[] sarrSignals, ulong ulSignalsCount);

        /// <summary>CAT_: the category of an object.</summary>
        void On_CAT_Found(int iKeyword, string bstrName, ulong ulMessageID, ulong ulID);

        /// <summary>CAT_DEF_: a category.</summary>
        void On_CAT_DEF_Found(ulong ulID, string bstrName, ulong ulSecurityLevel);

        /// <summary>FILTER: a filter of a message.</summary>
        void On_FILTER_Found(ulong ulID, IBnDBCParserValues pIBnDBCParserValCategoryIDs, ulong ulCategoryIDsCount, string[] sarrNodes, ulong ulNodesCount, string bstrEmptyString);

        /// <summary>Progress of the parse in percent and the line reached.</summary>
        void On_PERCENTAGE_Found(uint uiPercentage, ulong ulLine);

        /// <summary>An error: iMessageType its severity (a result code), iMessageKind a
        /// CallbackMessages value, iKeyword the Keywords value of the statement, the line and its text.</summary>
        void On_ERROR_Found(int iMessageType, int iMessageKind, int iKeyword, ulong ulLine, string bstrString);
    }
}
