namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Kondition aus Prozentsatz und Frist in Tagen, formatiert als Prozentsatz:Frist.
    /// </summary>
    public class SwicoKondition
    {
        /// <summary>
        /// A missing percentage is written as 0, e.g. "0:30" for 30 days.
        /// </summary>
        public decimal? Prozentsatz { get; set; }
        public int FristInTagen { get; set; }

         
        public override string ToString()
        {
            if (Prozentsatz == null)
            {
                return $"0:{FristInTagen:0}";
            }

            return System.FormattableString.Invariant($"{Prozentsatz.Value:0.0}:{FristInTagen:0}");
        }
    }
}
