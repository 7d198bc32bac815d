/*
 * Describes one filterable field: dotted property path, display label and type.
 */
using System;

namespace SOLLATRA.Lib.Filters;

public class EntityColumns
{
    public string Name { get; set; }
    public string Path { get; set; }
    public Type EntityType { get; set; }
}
