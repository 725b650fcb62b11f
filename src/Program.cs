/*
 * Fills a sorted string-to-int dictionary, checks two keys, reads one value without risking an
 * exception, prints every pair in key order, then waits for a key press.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CShp_Dictionary
{
    class Program
    {
        static void Main(string[] args)
        {
            IDictionary<string, int> dic = new SortedDictionary<string, int>();
            // Add throws if the key is already present, so each key here must be distinct.
            dic.Add("zebra", 5);
            dic.Add("cachorro", 2);
            dic.Add("gato", 9);
            dic.Add("pardal", 4);
            dic.Add("C#", 100);

            if (dic.ContainsKey("gato"))
            {
                Console.WriteLine("tem um gato ai...");
            }
            if (dic.ContainsKey("zebra") == true)
            {
                Console.WriteLine("Deu zebra pois não tem zebra ai...");
            }

            int value;
            // TryGetValue returns false and leaves value at 0 when the key is absent.
            if (dic.TryGetValue("C#", out value))
            {
                Console.WriteLine(value);
            }

            // Pairs come out sorted by the default string comparer, not in insertion order.
            foreach (KeyValuePair<string, int> valores in dic)
            {
                Console.WriteLine("{0} = {1}", valores.Key, valores.Value);
            }

            Console.ReadKey();

        }
    }
}
