namespace PaginationDemo.Library
{
    /// <summary>
    /// Which page of what size to take; Paginate sets PageCount for the whole source.
    /// </summary>
    public class Paging
    {
        public Paging(int pageSize, int pageNumber)
        {
            PageSize = pageSize;
            PageNumber = pageNumber;
        }

        public int PageSize { get; }
        public int PageNumber { get; }
        public int PageCount { get; set; }
    }
}
