/*
 * Order record with nullable Type and Quantity; declared in ProjectEAD, so the Models contexts
 * reach it unqualified.
 */
using System;
using System.Web;

namespace ProjectEAD
{
    public class Order
    {
        public int oId { get; set; }
        public Nullable<int> Type { get; set; }
        public string Name { get; set; }
        public Nullable<int> Quantity { get; set; }
        public string mId { get; set; }
    }
}
