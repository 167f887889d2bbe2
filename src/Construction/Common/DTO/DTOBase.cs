/*
 * Holds a single public, mutable Id string field that subclasses inherit; it starts as null.
 */
using System;

namespace Construction.Common.DTO
{
    public class DTOBase
    {
        public String Id;
    }
}
