/*
 * Declares an empty serializable base class that carries no data of its own.
 */
using System;

namespace GarsaTia.TK
{
    [Serializable]
    public class NodeBase
    {
    }
}
