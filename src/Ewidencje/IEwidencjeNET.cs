/*
 * Declares a COM interface, IUnknown-based under a fixed GUID, whose five methods take or return
 * strings and booleans, plus one void method.
 */
using System;
using System.Runtime.InteropServices;

namespace Ewidencje
{
    /// <summary>
    /// COM clients bind to the interface by this GUID, so changing it breaks callers that were
    /// built against the old value.
    /// </summary>
    [Guid("8970408A-2F13-49F1-B003-9E54BD9C9CFE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEwidencjeNET
    {
        bool PrzygotujEwidencjeNET(string p_ObiektSterEwidencje);

        bool OtwórzEwidencjeNET();

        void Zamknij();

        string DajOstatniBlad();

        bool EwidencjePrzygotowane();
    }
}
