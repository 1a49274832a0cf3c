/*
 * FlexRay signal variable that carries computation data for converting internal values to physical
 * ones. The name-only constructor sets the string fields empty and the computation members null.
 * The source-based constructor names the variable after the TRC entry and adjusts its TRC path
 * through ConfigurationHelper. It then collects compu scales from every compu method of the coding
 * that the entry references for the given bus system. DeviceName and UniqueVariableName are worked
 * out from TrcPath each time they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
  public class FlexRayVariable : BnNamedObject,
                                 IVariable,
                                 IVariableComputation, Automation.Internal.IBnVariable
  {
    #region constructors

    public FlexRayVariable(object parent,
                           string name)
      : base(name, parent)
    {
      // Neither constructor sets CompuConst or CompuScale; only CompuScales is filled, and only by
      // the source-based constructor.
      this.CompuScales = null;
      this.CompuConst = null;
      this.CompuScale = null;
      this.DisplayName = string.Empty;
      this.ShortName = string.Empty;
      this.TrcPath = string.Empty;
      this.Tunable = false;
      this.Type = string.Empty;
    }

    public FlexRayVariable(object parent,
                           BUSSYSTEMTYPE bussystemtype,
                           TRCENTRYTYPE trcentrytype)
      : this(parent, trcentrytype.VARIABLENAME)
    {
      this.DisplayName = trcentrytype.VARIABLENAME;
      this.ShortName = trcentrytype.VARIABLENAME;
      // DeviceName and UniqueVariableName call Split on this value every time they are read, so it
      // must not be left null.
      this.TrcPath = ConfigurationHelper.AdjustTRCPath(trcentrytype.TRCPATH, this);

      // The result selector (a, r) => r keeps just the scales, and methods without
      // COMPUINTERNALTOPHYS add nothing. For example, methods with 2, 0 and 3 scales give 5
      // scales, in that order.
      var compuMethodCompuScales = trcentrytype.CODINGREF.GetSource(bussystemtype).COMPUMETHODS.SelectMany(a =>
      {
        if (a.COMPUINTERNALTOPHYS != null)
        {
          return a.COMPUINTERNALTOPHYS.COMPUSCALES;
        }

        return Empty<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE>();
      },
                                                                                                                                                 (a, r) => r);

      // Materialising the query here runs it once, so later reads of CompuScales do not run the
      // query again.
      this.CompuScales = new List<ICompuMethodCompuInternalToPhysCompuScale>(compuMethodCompuScales.ToArray());
    }

    /// <summary>
    /// Returns a new empty list, which lets the SelectMany lambda give back a sequence of the right
    /// type for methods that have no scales.
    /// </summary>
    private static IEnumerable<T> Empty<T>()
    {
      return new List<T>();
    }

    #endregion constructors

    #region properties

    public string DeviceName
    {
      get
      {
        // Takes the text before the first "()". For example, "ECU1()//Sig" gives "ECU1", and a
        // path without "()" is returned whole.
        var splits = this.TrcPath.Split(new[] { "()" }, StringSplitOptions.None);
        if (!splits.Any())
        {
          return string.Empty;
        }
        return splits[0];
      }
    }

    public string UniqueVariableName
    {
      get
      {
        // Takes the text after the last "//". For example, "ECU1()//Grp//Sig" gives "Sig", and a
        // path ending in "//" gives an empty string.
        var splits = this.TrcPath.Split(new[] { "//" }, StringSplitOptions.None);
        if (!splits.Any())
        {
          return string.Empty;
        }
        return splits.LastOrDefault();
      }
    }

    /// <summary>
    /// FlexRay variables have no raster, so this always returns an empty string.
    /// </summary>
    public string RasterName
    {
      get
      {
        return string.Empty;
      }
    }

    public IEnumerable<ICompuMethodCompuInternalToPhysCompuScale> CompuScales
    { get; set; }

    public ICompuConst CompuConst
    { get; set; }

    public ICompuScale CompuScale
    { get; set; }

    public string DisplayName
    { get; set; }

    public string ShortName
    { get; set; }

    public string TrcPath
    { get; set; }

    public bool Tunable
    { get; set; }

    public string Type
    { get; set; }

    #endregion properties
  }
}
