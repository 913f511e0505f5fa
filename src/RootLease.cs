/*
 * Wraps Lease records in the same statuscode, message, data and count shape as Root.
 */
using System.Collections.Generic;

public class RootLease
{ 
    //root for leasemaster data
    public string statuscode { get; set; }
    public string message { get; set; }
    public List<Lease> data { get; set; }
    public int count { get; set; }
}
