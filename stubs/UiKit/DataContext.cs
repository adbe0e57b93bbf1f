// Stand-in for the outside ORM's context (BroadGoalBase.Infrastructure.ORM.DataContext). The program
// only creates one and hands it to its repositories, which reach the program's own database; so the
// stand-in holds nothing. Not the ORM itself.
namespace BroadGoalBase.Infrastructure.ORM
{
    public class DataContext
    {
    }
}
