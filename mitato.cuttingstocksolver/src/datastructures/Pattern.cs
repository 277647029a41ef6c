/*
 * Describes one cutting pattern: the stock length it is cut from, how many stock pieces it needs,
 * the orders cut from each piece, and its waste and cost. All five are plain read-write properties
 * behind IPattern with no checks or derived values, so Waste and Cost hold whatever the caller
 * stores. Parts is the caller's own list and starts null, and StockNeeded is a double, so it can
 * hold a fractional count.
 */
using System.Collections.Generic;
using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolver.datastructures
{
    public class Pattern : IPattern
    {
        private double stockLength;
        private double stockNeeded;
        private List<IOrder> parts;
        private double waste;
        private double cost;


        public double StockLength
        {
            get
            {
                return this.stockLength;
            }
            set
            {
                this.stockLength = value;
            }
        }

        public double StockNeeded
        {
            get
            {
                return this.stockNeeded;
            }
            set
            {
                this.stockNeeded = value;
            }
        }

        public List<IOrder> Parts
        {
            get
            {
                return this.parts;
            }
            set
            {
                this.parts = value;
            }
        }

      

        public double Waste
        {
            get
            {
                return this.waste;
            }
            set
            {
                this.waste = value;
            }
        }

       

        public double Cost
        {
            get
            {
                return this.cost;
            }
            set
            {
                this.cost = value;
            }
        }
    }
}
