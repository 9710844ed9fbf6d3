/*
 * Hands out ILogger instances backed by log4net for an owner type.
 */
using System;

using Cytanex.EAP.Common.Utilities;

namespace Cytanex.EAP.Common.Logging
{
    public class LogFactory
    {
        public static ILogger Neu(Type pBesitzer)
        {
            return new log4netLog(pBesitzer);
        }
    }
}
