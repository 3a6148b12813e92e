/*
 * Holds a Boolean in one of several forms, and Type tells which field carries it: Basic uses
 * Value, Element uses ElementId, Item uses ElementId with ItemLabel, and Formula uses Formula.
 */
using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// A smart Boolean.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public class SmartBoolean : SmartObject
  {
    /// <summary>
    /// Builds an instance of type None with every field empty or null, and code outside this
    /// assembly cannot call it.
    /// </summary>
    internal SmartBoolean()
    {
      Type = SmartBooleanType.None;
      Value = null;
      ElementId = ElementId.Empty;
      ItemLabel = ItemLabel.Empty;
      Formula = null;
    }

    /// <summary>
    /// Stores each argument as given without checking that the fields fit inType, so it can build
    /// combinations that the other constructors never produce.
    /// </summary>
    public SmartBoolean(SmartBooleanType inType, bool? inValue, ElementId inElementId, ItemLabel inItemLabel, string inFormula)
    {
      Type = inType;
      Value = inValue;
      ElementId = inElementId;
      ItemLabel = inItemLabel;
      Formula = inFormula;
    }

    public SmartBoolean(bool inValue)
    {
      Type = SmartBooleanType.Basic;
      Value = inValue;
      ElementId = ElementId.Empty;
      ItemLabel = ItemLabel.Empty;
      Formula = null;
    }

    public SmartBoolean(ElementId inElementId)
    {
      Type = SmartBooleanType.Element;
      Value = null;
      ElementId = inElementId;
      ItemLabel = ItemLabel.Empty;
      Formula = null;
    }

    public SmartBoolean(ElementId inElementId, ItemLabel inItemLabel)
    {
      Type = SmartBooleanType.Item;
      Value = null;
      ElementId = inElementId;
      ItemLabel = inItemLabel;
      Formula = null;
    }

    public SmartBoolean(string inFormula)
    {
      Type = SmartBooleanType.Formula;
      Value = null;
      ElementId = ElementId.Empty;
      ItemLabel = ItemLabel.Empty;
      Formula = inFormula;
    }

    /// <summary>
    /// All fields are public and writable, so Type and the data fields can drift apart after
    /// construction.
    /// </summary>
    [DataMember]
    public SmartBooleanType Type;
    [DataMember]
    public Nullable<bool> Value;
    [DataMember]
    public ElementId ElementId;
    [DataMember]
    public ItemLabel ItemLabel;
    [DataMember]
    public string Formula;
  }
}
