namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>The machine ID as it is stored in the machine-ID file.</summary>
    public class NewMachineIDEntry
    {
        public string MachineID { get; set; }

        public void setID(string id)
        {
            MachineID = id;
        }
    }
}
