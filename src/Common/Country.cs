namespace Common
{
    /// <summary>
    /// One country of the merged list: its code, its name and its telephone code.
    /// </summary>
    public class Country
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string TelephoneCode { get; set; }

        public override string ToString()
        {
            return Code + " " + Name + " " + TelephoneCode;
        }
    }
}
