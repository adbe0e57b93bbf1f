using System.Runtime.CompilerServices;

// The library's tests reach its internal classes (uploadHelper, CommonFuncUsedInfo).
[assembly: InternalsVisibleTo("Solritix.Api.Tests")]
