/*
 * Console demo that runs the pagination library over an empty sequence and over 781 generated
 * people, using several page sizes and page numbers. Each call prints the requested page, the
 * number of items returned and the page count reported by the paging object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PaginationDemo.Library;
using AutoFixture;

namespace PaginationDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            int pageCount = 0;

            Console.WriteLine("<=== Example: Collection count is equal to zero ===>");            
                // An empty source shows the output when there is nothing to page.
                var emptyCollection = Enumerable.Empty<Person>();
                InvokePagination(emptyCollection, 10, 1, out pageCount);

            Console.WriteLine("<=== Example: Collection count is equal to 781 ===>");
                var fixture = new Fixture();
                
                // 781 is not a multiple of 10, 50, 100 or 1000, and it is below 1000.
                var collection = fixture.CreateMany<Person>(781);

                InvokePagination(collection, 10, 1, out pageCount);
                InvokePagination(collection, 50, 2, out pageCount);
                InvokePagination(collection, 100, 8, out pageCount);
                InvokePagination(collection, 1000, 1, out pageCount);
                InvokePagination(collection, 1000, 2, out pageCount);
        }

        /// <summary>
        /// Each call builds its own Paging, so no state carries from one run to the next. Main
        /// ignores the returned list.
        /// </summary>
        private static List<T> InvokePagination<T>(IEnumerable<T> collection, int pageSize, int pageNumber, out int pageCount)
        {
            Console.WriteLine("<--- Page Size: {0}, Page Number: {1} --->", pageSize, pageNumber);                     
                var paging = new Paging(pageSize, pageNumber);
                var pagedCollection = collection.Paginate(paging).ToList();
                // PageCount is read only after ToList has enumerated the paged sequence.
                pageCount = paging.PageCount;
            Console.WriteLine("<--- List Count: {0}, Page Count: {1} --->", pagedCollection.Count, pageCount);
                Console.WriteLine();
            
            return pagedCollection;
        }
    }
}
