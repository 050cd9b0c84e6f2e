/*
 * Plain holder of public fields describing one access operation, with no behavior of its own.
 */
using System;

namespace BELMEZA
{
    public class AcessOperation
    {
        public string opration;
        public string operationStatus;
        public string memoryBank;
        public string memoryBankData;
        public Int16 wordsOperationSucceeded;
        public string BlockPermaLocakResult;
    }

}
