namespace TalvaFen.Data.Objects.Objects
{
    public struct TimeEmail
    {
        public string Uid { get; set; }
        public int Hour { get; set; }
    }
}
