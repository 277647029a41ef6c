/*
 * Describes one part length in a pattern and how many pieces of it are cut from each stock piece,
 * as plain read-write properties behind IOrder with no checks.
 */
using System;
using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolver.datastructures
{
    public class Order : IOrder
    {
        private Double partsLength;
        private int numberCutFromEachStockPiece;


        public double PartsLength
        {
            get { return this.partsLength; }
            set { this.partsLength = value; }
        }

        
        public int NumberCutFromEachStockPiece
        {
            get { return this.numberCutFromEachStockPiece; }
            set { this.numberCutFromEachStockPiece = value; }
        }

        
    }
}
