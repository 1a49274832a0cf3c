namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// DBC keywords that the DBC parser names in its callbacks: the statement of an error, the
    /// kind of an attribute definition, and the object of a comment, attribute or value description.
    /// </summary>
    public enum Keywords
    {
        SKIP_ = 0,
        BU_ = 1,
        BO_ = 2,
        SG_ = 3,
        BS_ = 4,
        EV_ = 5,
        BA_ = 6,
        GenericMessage = 7,
        GenericSignal = 8,
        VAL_TABLE_ = 9,
        BO_TX_BU_ = 10,
        CM_BU_ = 11,
        CM_BO_ = 12,
        CM_SG_ = 13,
        CM_EV_ = 14,
        BA_DEF_ = 15,
        BA_DEF_BU_ = 16,
        BA_DEF_BO_ = 17,
        BA_DEF_SG_ = 18,
        BA_DEF_EV_ = 19,
        BA_DEF_REL_ = 20,
        BU_BO_REL_ = 21,
        BU_SG_REL_ = 22,
        BU_EV_REL_ = 23,
        BA_DEF_DEF_ = 24,
        BA_DEF_DEF_REL_ = 25,
        BA_REL_ = 26,
        CAT_DEF_ = 27,
        ENVVAR_DATA_ = 28,
        VAL_SN_ = 29,
        VAL_EVN_ = 30,
        SIG_VALTYPE_ = 31,
        SIG_VALTYPE__ = 32,
        SIG_GROUP_ = 33,
        SIG_GROUP__ = 34,
        SIGTYPE_REF = 35,
        SP_ = 36,
        VECTOR_ = 37,
        VECTOR_BU_FORBIDDEN_ = 38,
        BIT_TIMING = 39
    }
}
