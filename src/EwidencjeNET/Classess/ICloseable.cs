/*
 * Lets implementers expose a CloseRequest event that any subscriber can handle.
 */
using System;

namespace EwidencjeNET.Classess
{
    public interface ICloseable
    {
        event EventHandler CloseRequest;
    }
}
