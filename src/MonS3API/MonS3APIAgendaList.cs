/*
 * A plain list of MonS3APIAgenda that adds no members.
 */
namespace MonS3API
{
    using System.Collections.Generic;

    public class MonS3APIAgendaList : List<MonS3APIAgenda>
    {
    }
}
