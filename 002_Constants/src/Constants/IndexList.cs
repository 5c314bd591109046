/*
 * A List of int indices with no members of its own.
 */
using System.Collections.Generic;

namespace Constants
{
	internal sealed class IndexList : List<int>
	{
	}
}
