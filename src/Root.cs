/*
 * Wraps a list of Datum records with a status code, message and count.
 */
using System.Collections.Generic;

public class Root
{
    //root for gdc data
    public string statuscode { get; set; }
    public string message { get; set; }
    public List<Datum> data { get; set; }
    public int count { get; set; }
}
