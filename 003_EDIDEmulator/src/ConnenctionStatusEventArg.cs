/*
 * Event argument carrying one EDIDConnectionStatus value, which is set at construction and exposed
 * read-only to handlers.
 */
using System;

namespace EDIDEmulator
{
    public class ConnenctionStatusEventArg : EventArgs
    {
        private EDIDConnectionStatus m_ConnectionStatus;

        public EDIDConnectionStatus ConnectionStatus
        {
            get { return m_ConnectionStatus; }
        }

        public ConnenctionStatusEventArg(EDIDConnectionStatus connectionStatus)
        {
            m_ConnectionStatus = connectionStatus;
        }
    }
}
