/*
 * Holds one denomination row and keeps totalValue equal to denomination times count, recomputed
 * whenever either is set while the other is nonzero.
 */
namespace QualaTro
{
    public class clsDenomiType
    {
        private decimal denomi = 0;
        private decimal denomiCnt = 0;
        private decimal total = 0;
        public string currency;

        
        public decimal denomination
        {
            get
            {
                return denomi;
            }
            set
            {
                this.denomi = value;

                // Setting denomination while the count is 0 leaves total unchanged; once count is
                // 25, denomination 100 gives 2500.
                if (this.denomiCnt != 0)
                {
                    total = denomi * denomiCnt;
                }
            }
        }

        public decimal denomiCount
        {
            get
            {
                return denomiCnt;
            }
            set
            {
                this.denomiCnt = value;
                if (this.denomi != 0)
                {
                    total = denomi * denomiCnt;
                }
            }
        }
        public decimal totalValue
        {
            get
            {
                return total;
            }
        }
    }
}
