/// <summary>
/// Holds one lease master record: an int id plus user credential and mobile strings.
/// </summary>
public class Lease
{
    //properties for leasemaster
    public int LM_Id { get; set; }
    public string LM_No { get; set; }
    public string Lm_UserName { get; set; }
    public string Lm_UserPassWord { get; set; }
    public string Lm_UserMobile { get; set; }
}
