using System;
using System.Collections.Generic;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  using torneTec.BusNavigator.Automation.Internal;
  /// <summary>
  /// Holds the configuration data of a message and its signals.
  /// </summary>
  public class MessageDataHolder
  {
    /// <summary>
    /// Holds the settings of one message and its signals; OriginalID is fixed at construction while
    /// ID can be changed.
    /// </summary>
    private bool m_messageEnable = false;
    private bool m_cyclic = false;
    private int m_id = 0;
    private int m_OrgId = 0;
    /// <summary>
    /// -1 marks a cycle time that has not been set.
    /// </summary>
    private double m_cycleTime = -1;
    /// <summary>
    /// Both value types start at 1; their meaning is given by DefaultValueTypes and RangeValueType.
    /// </summary>
    private int m_defValType = 1;
    private int m_rangeValType = 1;
    private string m_msgStartValue = null;
    private int m_length = 0;
    private List<SignalDataHolder> m_SignalList = null;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="originalID">int</param>
    public MessageDataHolder(int originalID)
    {
      m_SignalList = new List<SignalDataHolder>();
      m_OrgId = originalID;
    }

    /// <summary>
    /// Gets or sets if the message is enabled
    /// </summary>
    /// <value>bool</value>
    public bool MessageEnable
    {
      get
      {
        return m_messageEnable;
      }
      set
      {
        m_messageEnable = value;
      }
    }

    /// <summary>
    /// Gets or sets if the message cyclic sending is ON
    /// </summary>
    /// <value>bool</value>
    public bool Cyclic
    {
      get
      {
        return m_cyclic;
      }
      set
      {
        m_cyclic = value;
      }
    }

    /// <summary>
    /// Gets or sets the cycle time of the message
    /// </summary>
    /// <value>double</value>
    public double CycleTime
    {
      get
      {
        return m_cycleTime;
      }
      set
      {
        m_cycleTime = value;
      }
    }

    /// <summary>
    /// Gets or sets the ID of the message
    /// </summary>
    /// <value>int</value>
    public int ID
    {
      get
      {
        return m_id;
      }
      set
      {
        m_id = value;
      }
    }

    /// <summary>
    /// Gets the orginal ID of the message
    /// </summary>
    /// <value>int</value>
    public int OriginalID
    {
      get
      {
        return m_OrgId;
      }
    }

    /// <summary>
    /// Gets or sets the message start value
    /// </summary>
    /// <value>string</value>
    public string MessageStartVal
    {
      get
      {
        return m_msgStartValue;
      }
      set
      {
        m_msgStartValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the message length in bytes
    /// </summary>
    /// <value>int</value>
    public int Length
    {
      get
      {
        return m_length;
      }
      set
      {
        m_length = value;
      }
    }

    /// <summary>
    /// The default value type configured for the mesage
    /// </summary>
    /// <value>int</value>
    ///<seealso cref="DefaultValueTypes"/>
    ///<seealso cref="RangeValueType"/>
    public int DefaultValueType
    {
      get
      {
        return m_defValType;
      }
      set
      {
        m_defValType = value;
      }
    }

    /// <summary>
    /// The range violation value type configured for the mesage
    /// </summary>
    /// <value>int</value>
    ///<seealso cref="DefaultValueTypes"/>
    ///<seealso cref="RangeValueType"/>
    public int RangeValueType
    {
      get
      {
        return m_rangeValType;
      }
      set
      {
        m_rangeValType = value;
      }
    }

    /// <summary>
    /// Gets or sets signals related to the message
    /// </summary>
    /// <value>torneTec.BusNavigator.BusConfigurationDocument.SignalDataHolder[]</value>
    public List<SignalDataHolder> Signals
    {
      get
      {
        return m_SignalList;
      }
      set
      {
        m_SignalList = value;
      }
    }

    /// <summary>
    /// Gets the instance of SignalDataHolder based on the signal name
    /// </summary>
    /// <value>torneTec.BusNavigator.BusConfigurationDocument.SignalDataHolder</value>
    public SignalDataHolder this[string signalName]
    {
      get
      {
        // Lookup is by name, ignoring case, and returns the first match or null when none matches.
        foreach (SignalDataHolder sigHolder in m_SignalList)
        {
          if (string.Compare(sigHolder.Name, signalName, true) == 0)
          {
            return sigHolder;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Adds signal to the message
    /// </summary>
    /// <param name="signal">torneTec.BusNavigator.BusConfigurationDocument.SignalDataHolder</param>
    /// <seealso cref="torneTec.BusNavigator.BusConfigurationDocument.SignalDataHolder"/>
    /// <seealso cref="Signals"/>
    /// <seealso cref="RemoveSignal"/>
    public void AddSignal(SignalDataHolder signal)
    {
      // Adding a signal already present moves it to the end instead of storing it twice; equality
      // is by reference unless SignalDataHolder overrides Equals.
      if (m_SignalList.Contains(signal))
        m_SignalList.Remove(signal);

      m_SignalList.Add(signal);
    }

    /// <summary>
    /// removes signal from message
    /// </summary>
    /// <param name="signal">torneTec.BusNavigator.BusConfigurationDocument.SignalDataHolder</param>
    /// <seealso cref="torneTec.BusNavigator.BusConfigurationDocument.SignalDataHolder"/>
    /// <seealso cref="Signals"/>
    /// <seealso cref="AddSignal"/>
    /// 
    public void RemoveSignal(SignalDataHolder signal)
    {
      // A null signal is ignored; an unknown signal leaves the list unchanged.
      if( signal!=null)
      m_SignalList.Remove(signal);
    }

  }

  /// <summary>
  /// Exposed to COM only through IBnStrings, so members implemented explicitly are reachable only
  /// through that interface.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class Strings : IBnStrings
  {
    #region Data members
    /// <summary>
    /// Duplicates and null are allowed; Remove drops only the first match.
    /// </summary>
    private System.Collections.Generic.List<string> stringList = new System.Collections.Generic.List<string>();
    #endregion Data members

    public Strings()
    {

    }
    #region Public methods
    #region IBnStrings Interface

    public void Add(string aString)
    {
      this.stringList.Add(aString);
    }

    public void Clear()
    {
      this.stringList.Clear();
    }

    bool IBnStrings.Contains(string aString)
    {
      return this.stringList.Contains(aString);
    }

    int IBnStrings.Count
    {
      get
      {
        return this.stringList.Count;
      }
    }

    System.Collections.IEnumerator IBnStrings.GetEnumerator()
    {
      return this.stringList.GetEnumerator();
    }

    int IBnStrings.IndexOf(string aString)
    {
      return this.stringList.IndexOf(aString);
    }

    public void Insert(int index, string aString)
    {
      this.stringList.Insert(index, aString);
    }

    /// <summary>
    /// Throws ArgumentOutOfRangeException for an index outside 0 to Count - 1.
    /// </summary>
    string IBnStrings.Item(int index)
    {
      return this.stringList[index];
    }

    public bool Remove(string aString)
    {
      return this.stringList.Remove(aString);
    }

    public void Sort()
    {
      // Sorts with the default comparer of the current culture.
      this.stringList.Sort();
    }

    #endregion IBnStrings Interface

    #endregion Public methods
  }

}
