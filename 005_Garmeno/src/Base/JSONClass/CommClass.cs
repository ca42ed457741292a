/*
 * Plain container pairing one FEJ record with its list of TETEL records.
 */
using Opus4000DAL.Model;
using System.Collections.Generic;

namespace Garmeno.Base.JSONClass
{
    class CommClass
    {
        public FEJ fej;
        public List<TETEL> tetelList;
    }
}
