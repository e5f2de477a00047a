/*
 * Filters, groups and flattens ticket lists for a ticket history screen. BmcTicketHistory keeps
 * the original tickets and the label that means "all problem types". Its filter methods run the
 * static date and type filters in BmcTicketHelper, then group the result by status. One path gives
 * a dictionary keyed by TicketStatusStub, which getFlatListFromTicketDictionary turns into header
 * stubs each followed by their tickets. The other path gives ordered BmcHistoryGrouping lists with
 * PENDING first. Collapse state is kept in each item's IsStatusCollapsed flag, and the toggle
 * methods flip these flags in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Selfcare.BL.Models;
using Selfcare.DAL.Models;

namespace Selfcare.BL.App
{
    /* A static helper class that is useful for filtering elements on screen */
    public static class BmcTicketHelper
    {

        public static Dictionary<TicketStatusStub, List<ITicket>> GroupTicketsByStatus(List<ITicket> tickets)
        {
            Dictionary<TicketStatusStub, List<ITicket>> groupedTickets = new Dictionary<TicketStatusStub, List<ITicket>>();

            // A null ticket list yields an empty dictionary instead of throwing.
            if (tickets != null)
            {
                // A stub counts as collapsed only if every ticket in its group is collapsed, e.g.
                // flags true, false, true give false; the seedless Aggregate is safe because
                // GroupBy never makes an empty group.
                groupedTickets = tickets.GroupBy(ticket => ticket.Status).ToDictionary(
                    group => new TicketStatusStub(group.Key, group.Select(x => x.IsStatusCollapsed).Aggregate((isHidden, nextIsHidden) => isHidden && nextIsHidden)),
                    group => group.Select(x => x).ToList()
                );

                return groupedTickets;
            }
            else
            {
                return groupedTickets;
            }
        }

        public static List<ITicket> FilterByDateAndType(DateTime fromDate, DateTime untilDate, string problemType, List<ITicket> tickets)
        {
            List<ITicket> dateFiltered = FilterTicketsByDate(fromDate, untilDate, tickets);

            // When no ticket falls in the date range, a new empty list comes back and the type
            // filter is never run.
            if (dateFiltered != null && dateFiltered.Count > 0)
            {
                return FilterTicketsByProblemType(problemType, dateFiltered);
            }
            else
            {
                return new List<ITicket>();
            }
        }

        public static List<ITicket> FilterTicketsByProblemType(string problemType, List<ITicket> tickets)
        {
            // The type must match exactly, case included, so "Billing" and "billing" are different
            // types.
            return tickets.Where(ticket => ticket.TicketType.Equals(problemType)).ToList();
        }

        public static List<ITicket> FilterTicketsByDate(DateTime fromDate, DateTime untilDate, List<ITicket> tickets)
        {
            // Both bounds are inclusive and include the time of day, so an untilDate of midnight
            // leaves out tickets submitted later that same day.
            return tickets.Where(ticket => ticket.SubmissionDate >= fromDate && ticket.SubmissionDate <= untilDate).ToList();
        }

        public static bool CanUserReplyToTicket(ITicket ticket)
        {
            // Status is upper-cased first, so "Pending" and "pending" both allow a reply; a null
            // ticket or a blank status gives false.
            return ticket != null && !string.IsNullOrWhiteSpace(ticket.Status) && ticket.Status.ToUpper().Equals("PENDING");
        }

        public static List<ITicketType> ToggleVisibilityForStatus(string status, List<ITicketType> flattenedList)
        {
            // Find starting Index -- The index of the status
            int startingIndex = flattenedList.FindIndex(item => item.Type == TicketType.STATUS_HEADER && ((TicketStatusStub)item).Title.Equals(status));
        
            // Toggle for the status item itself
            flattenedList[startingIndex].IsStatusCollapsed = !flattenedList[startingIndex].IsStatusCollapsed;

            // Tickets are flipped one by one up to the next header, e.g. for [H1,t1,t2,H2,t3]
            // toggling H1 flips H1, t1 and t2 only; mixed states therefore stay mixed.
            for (int i = startingIndex + 1; i < flattenedList.Count; i++)
            {
                if (flattenedList[i].Type == TicketType.STATUS_HEADER)
                {
                    break;
                }

                flattenedList[i].IsStatusCollapsed = !flattenedList[i].IsStatusCollapsed;
            }

            return flattenedList;
        }
    }


    /// <summary>
    /// Wraps one status group as a list so Count and Tickets can be read again and again, and
    /// builds a header stub on demand.
    /// </summary>
    public class BmcHistoryGrouping<TKey, TElement> : IGrouping<string, ITicket>
    {
        private readonly List<ITicket> elements;

        public BmcHistoryGrouping(IGrouping<string, ITicket> grouping)
        {
            if (grouping == null)
            {
                throw new ArgumentNullException("grouping");
            }
            Key = grouping.Key;
            // ToList takes a copy of the group's items at construction, so later reads never
            // enumerate the source grouping again.
            elements = grouping.ToList();
        }

        public string Key { get; private set; }

        public IEnumerator<ITicket> GetEnumerator()
        {
            return elements.GetEnumerator();
        }


        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int Count
        {
            get
            {
                return elements.Count;
            }
        }

        public List<ITicket> Tickets
        {
            get
            {
                return elements;
            }
        } 

        public TicketStatusStub Stub
        {
            get
            {
                // A new stub is built on every read and is collapsed only when all tickets are;
                // Aggregate needs at least one ticket to be present.
                return new TicketStatusStub(Key, elements.Select(ticket => ticket.IsStatusCollapsed).Aggregate((isHidden, nextIsHidden) => isHidden && nextIsHidden));
            }
        }
    }

    public class BmcTicketHistory
    {
        public List<ITicket> OriginalTickets { get; private set; }
        public string AllProblemType { get; private set; }

        /// <summary>
        /// True only for a non-null list with no tickets; a null list gives false.
        /// </summary>
        private bool isOriginalTicketListEmpty
        {
            get
            {
                return OriginalTickets != null && OriginalTickets.Count <= 0;
            }
        }


        public DateTime MinimumDate
        {
            get
            {
                if (isOriginalTicketListEmpty)
                {
                    // With no tickets, the default range runs from 1970-01-01 up to the current
                    // time.
                    return new DateTime(1970, 1, 1);
                }
                else
                {
                    return OriginalTickets.Min(ticket => ticket.SubmissionDate);
                }
            }
        }

        public DateTime MaximumDate
        {
            get
            {
                if (isOriginalTicketListEmpty)
                {
                    return DateTime.Now;
                }
                else
                {
                    // The upper bound is never before now, e.g. a ticket dated tomorrow pushes the
                    // bound to tomorrow, while older tickets leave it at now.
                    return OriginalTickets.Max(ticket => ticket.SubmissionDate) > DateTime.Now ? OriginalTickets.Max(ticket => ticket.SubmissionDate) : DateTime.Now;
                }
            }
        }



        public BmcTicketHistory(List<ITicket> tickets, string problemTypeAll)
        {
            OriginalTickets = tickets;
            AllProblemType = problemTypeAll;
        }

        public void toggleTicketVisibilityByStatus(string status)
        {
            foreach (ITicket ticket in OriginalTickets)
            {
                // Status matching is exact and case-sensitive, and each matching ticket's flag is
                // flipped on its own.
                if (ticket.Status.Equals(status))
                {
                    ticket.IsStatusCollapsed = !ticket.IsStatusCollapsed;
                }
            }
        }

        public List<PickerItem> getProblemTypes(string allTypeString = null)
        {
            if (allTypeString == null) { allTypeString = AllProblemType; }

            List<PickerItem> toReturn = new List<PickerItem>
            {
                new ProblemType(allTypeString)
            };

            // The "all" entry always comes first, followed by each distinct TicketType in the
            // order it first appears.
            toReturn.AddRange(OriginalTickets.Select(ticket => ticket.TicketType).Distinct().Select(problemType =>
                new ProblemType(problemType)));
            
            return toReturn;
        }

        /* This method is for creating a binding source within the view */
        public List<ITicketType> getFlatListFromTicketDictionary(Dictionary<TicketStatusStub, List<ITicket>> groupedTickets)
        {
            List<ITicketType> FlattenedList = new List<ITicketType>();

            if(groupedTickets != null)
            {
                // Each header stub is added just before its own tickets, giving the
                // header-then-rows layout that ToggleVisibilityForStatus walks.
                foreach (TicketStatusStub status in groupedTickets.Keys)
                {
                    FlattenedList.Add(status);
                    FlattenedList.AddRange(groupedTickets[status]);
                }
            }

            return FlattenedList;
        }

        public Dictionary<TicketStatusStub, List<ITicket>> getTicketsGroupedByStatus()
        {
            return BmcTicketHelper.GroupTicketsByStatus(OriginalTickets);
        }
        public Dictionary<TicketStatusStub, List<ITicket>> filterTickets(DateTime fromDate, DateTime untilDate, string problemType)
        {
            return BmcTicketHelper.GroupTicketsByStatus(BmcTicketHelper.FilterByDateAndType(fromDate, untilDate, problemType, OriginalTickets));
        }


        public List<BmcHistoryGrouping<string, ITicket>> filterTickets(string problemType, DateTime? fromDate, DateTime? untilDate)
        {
            // Missing bounds default to the full span of the history, from MinimumDate to
            // MaximumDate.
            fromDate = fromDate ?? MinimumDate;
            untilDate = untilDate ?? MaximumDate;

            List<ITicket> filtered = new List<ITicket>();
            // A null type or the "all" label skips type filtering, so only the date filter is
            // applied.
            if (problemType == null || problemType.Equals(AllProblemType))
            {
                filtered = BmcTicketHelper.FilterTicketsByDate(fromDate.Value, untilDate.Value, OriginalTickets);
            }
            else
            {
                filtered = BmcTicketHelper.FilterByDateAndType(fromDate.Value, untilDate.Value, problemType, OriginalTickets);
            }


            // False sorts before true, so the PENDING group comes first, then the other statuses A
            // to Z, newest first within each; GroupBy keeps that order of keys and items.
            return filtered.OrderBy(ticket => !ticket.Status.Equals("PENDING"))
                .ThenBy(ticket => ticket.Status)
                .ThenByDescending(ticket => ticket.SubmissionDate)
                .GroupBy(ticket => ticket.Status)
                .Select(group => new BmcHistoryGrouping<string, ITicket>(group))
                .ToList();
        }
    }
}
