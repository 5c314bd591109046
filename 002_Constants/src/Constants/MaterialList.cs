/*
 * Data-contract names make MaterialList serialize as Materials holding Material items, and
 * FileList items as File.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Constants
{
    [CollectionDataContract(ItemName = "Material", Namespace = "", Name = "Materials")]
    internal sealed class MaterialList : List<global::IxvoRo.Material>
    {
    }

    [CollectionDataContract(ItemName = "File")]
    internal sealed class FileList : List<String>
    {
    }
}
