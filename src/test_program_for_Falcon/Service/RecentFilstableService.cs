/*
 * Declares a service class that has no members.
 */
using test_program_for_Falcon.Model;

namespace test_program_for_Falcon.Service
{
    public class RecentFilstableService
    {
    }
}
