/*
 * Describes a named field of a given FieldType, whose SubFields list can hold nested fields.
 */
using System;
using System.Collections.Generic;

public enum FieldType
{
    String,
    Int,
    Byte,
    Short,
    Long,
    Custom,                 // user define class
    ArrayOfInt32,
    ArrayOfUInt16,
    ArrayOfString
};
public class Field
{
    public string Name { get; set; }
    public FieldType Type { get; set; }
    public List<Field> SubFields { get; set; }
    public Field() { }
}
