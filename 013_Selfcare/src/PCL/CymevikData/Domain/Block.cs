/*
 * Groups pages under one onboarding step and looks up its first page, or checks whether it holds a
 * given page key.
 */
using System.Collections.Generic;
using System.Linq;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikData.Domain
{
    public class Block
    {
        public List<Page> Pages { get; set; }
        public Matrixx20OnboardingStepEnum Step { get; set; }

        public Page FirstPage { 
            get{ 
                // Single throws unless exactly one page is flagged as the first page view.
                var firstPage =  Pages.Single(page => page.IsFirstPageView);
                return firstPage;
            }
        }

        public bool HasPage(string pageKey){
         // SingleOrDefault also throws if two pages share the key, so each key must be unique
         // within a block.
         return Pages.SingleOrDefault(p => p.PageKey == pageKey) != null;
        }
    }
}
