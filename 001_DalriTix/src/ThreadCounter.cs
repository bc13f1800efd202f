/*
 * Pairs a process thread with a name, a base time and a time difference.
 */
using System;
using System.Diagnostics;

namespace DalriTix
{
    public struct ThreadCounter
    {
        public ProcessThread Thread;
        public TimeSpan TimeBase;
        public TimeSpan TimeDiff;
        public string Name;
    }
}
