/*
 * Holds one record of pass data as plain settable properties with no logic of its own; Root
 * gathers these records in its data list.
 */
using System;

public class Datum
{
    //properties for GDC pass
    public int GDCP_Id { get; set; }
    public int GDCP_Goe_Id { get; set; }
    public int GDCP_CustId { get; set; }
    public string GDCP_CustName { get; set; }
    public int GDCP_BuyerId { get; set; }
    public string GDCP_BuyerName { get; set; }
    public string GDCP_DeliveryAddress { get; set; }
    /// <summary>
    /// Net weight is a double, so fractional values keep their decimals, and it reads as 0 when
    /// never set.
    /// </summary>
    public double GDCP_NetWt { get; set; }
    public string GDCP_VehTY { get; set; }
    public string GDCP_VehNo { get; set; }
    public string GDCP_DriName { get; set; }
    public string GDCP_LicenceNo { get; set; }
    public string GDCP_TransporterName { get; set; }
    /// <summary>
    /// The dates are non-nullable DateTime, so an unset start, end or created date reads as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime GDCP_StartDate { get; set; }
    public DateTime GDCP_EndDate { get; set; }
    public int GDCP_Status { get; set; }
    public DateTime GDCP_CreatedDate { get; set; }
    public int GDCP_CreatedBy { get; set; }
    public string GDCP_ItemName { get; set; }
    public int GDCP_Kilometer { get; set; }
    public string Cust_Taluka { get; set; }
    public string Cust_District { get; set; }
    public string Cust_City { get; set; }
    public string Cust_Phone { get; set; }
    public string GDCP_SSPNo { get; set; }
    public string Cust_State { get; set; }
    public int GDCP_OtherState_Type { get; set; }
}
