/*
 * Removes tasks completed more than a number of days ago (30 by default, or the first argument),
 * together with their thumbnails, inside one UnitOfWork session. It counts the matching tasks and
 * waits for a line of input, which it does not check. It then deletes thumbnails by task id in
 * batches of 1500, then deletes each task entity. Both passes print percentage progress measured
 * against that count.
 */
using System;
using NHibernate;
using NHUtils;
using DalleTra;


namespace BulkDelete
{
    public class BulkDelete
    {
        public static void Main(string[] args)
        {
            long days = 30;
            // An argument that fails to parse is ignored and the default of 30 stays.
            if (args.Length > 0)
                try { days = long.Parse(args[0]); }
                catch { }

            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                string q = "from Task task where task.CompletedDate < :date";
                IQuery query = unitOfWork.session.CreateQuery(q);
                IQuery getCountQuery = unitOfWork.session.CreateQuery("select count(*) " + q);
                string allQ = "Select task.Id " + q;
                IQuery getAllQuery = unitOfWork.session.CreateQuery(allQ);
                DateTime deleteBefore = DateTime.Now;
                
                // A negative argument moves the cutoff into the future.
                deleteBefore = deleteBefore.AddDays(-days);
                
                query.SetDateTime("date", deleteBefore);
                getCountQuery.SetDateTime("date", deleteBefore);
                getAllQuery.SetDateTime("date", deleteBefore);
                // This count is the denominator for both progress displays.
                long total = getCountQuery.UniqueResult<long>();
                Console.WriteLine(total.ToString() + " tasks will be deleted, ok?");
                Console.ReadLine();
                long i = 0,
                     lastPercentage = -1;
                string toDelete = "";

                Console.WriteLine("Deleting Thumbnails:");
                foreach (int id in getAllQuery.Enumerable<int>())
                {
                    toDelete += id.ToString();

                    // Ids build up in a comma-separated list, and every 1500th id triggers a
                    // delete. For example, 3200 ids give two batches of 1500 here and 200 after
                    // the loop.
                    if (++i % 1500 != 0)
                    { toDelete += ", "; continue; }

                    string delQuery = "from Thumbnail tn where TaskId in (" + toDelete + ")";
                    // This overload deletes every object that the HQL query string returns.
                    unitOfWork.session.Delete(delQuery);
                    toDelete = "";

                    long perc = i * 100 / total;
                    if (perc > lastPercentage)
                    {
                        lastPercentage = perc;
                        Console.WriteLine(perc.ToString() + "%");
                    }
                }
                if (toDelete.Length > 0)
                {
                    // The leftover list still ends with ", ", so that is trimmed off.
                    string delQuery = "from Thumbnail tn where TaskId in (" + toDelete.TrimEnd(',', ' ') + ")";
                    unitOfWork.session.Delete(delQuery);
                    toDelete = "";
                }
                if (lastPercentage < 100)
                    Console.WriteLine("100%");
                
                
                i = 0;
                lastPercentage = -1;
                Console.WriteLine("Deleting Tasks:");
                foreach (Task task in query.Enumerable<Task>())
                {
                    // Progress is printed before the delete, so 0% appears first.
                    long perc = i * 100 / total;
                    if (perc > lastPercentage)
                    {
                        lastPercentage = perc;
                        Console.WriteLine(perc.ToString() + "%");
                    }
                    unitOfWork.session.Delete(task);
                    // Flushing every 10 deletions sends the pending deletes in small groups.
                    if (++i % 10 == 0)
                    {
                        unitOfWork.session.Flush();
                    }
                }
                if (lastPercentage < 100)
                    Console.WriteLine("100%");
            }
        }
    }
}
