-- SQL Server stand-in: the body of the stored procedure GetPaginatedArchiveRequests, one page of
-- employee requests with the paging totals on every row.
SELECT * FROM (
    SELECT r.EmployeeCode, r.RequestId, r.DepartmentApproval, r.RequestTypeCode, r.FromDate, r.ToDate,
        t.Name AS TypeName, t.Arabic_Name AS TypeNameAr, r.CreationDate, r.FileName,
        ROW_NUMBER() OVER (ORDER BY r.CreationDate DESC, r.RequestId DESC) AS RowNum,
        COUNT(*) OVER () AS TotalRecords,
        (COUNT(*) OVER () + @PageSize - 1) / @PageSize AS TotalPages,
        e.Name AS EmployeeNameEn, e.Arabic_Name AS EmployeeNameAR,
        t.Name AS RequestTypeNameEn, t.Arabic_Name AS RequestTypeNameAR, t.ArchTypeCode
    FROM EmployeeRequests r
    JOIN RequestTypes t ON t.RequestTypeCode = r.RequestTypeCode
    JOIN Employees e ON e.EmployeeCode = r.EmployeeCode
    WHERE (@StartDate IS NULL OR r.FromDate >= @StartDate)
      AND (@EndDate IS NULL OR r.ToDate <= @EndDate)
      AND (@RequestTypeCode IS NULL OR r.RequestTypeCode = @RequestTypeCode)
      AND (@EmployeeCode IS NULL OR r.EmployeeCode = @EmployeeCode)
) WHERE RowNum > (@PageNumber - 1) * @PageSize AND RowNum <= @PageNumber * @PageSize
ORDER BY RowNum;
