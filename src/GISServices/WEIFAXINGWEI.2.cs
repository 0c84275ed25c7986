using System.Data.OleDb;

namespace GISServices
{
}
