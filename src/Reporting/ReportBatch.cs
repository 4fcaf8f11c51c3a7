/*
 * Holds a list of entries and has no XML serialization of its own.
 */
using System.Collections;


namespace Reporting
{
    public class ReportBatch
    {
        public ArrayList Entries;
    }


}
