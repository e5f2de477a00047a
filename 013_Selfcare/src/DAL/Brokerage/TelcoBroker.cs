/*
 * Wraps the Telco endpoints under "telco/" on the HTTPS base address: product categories, product
 * and price-plan lists, adding and updating admin products, and the products of a subscription.
 * Some methods take a ready request model. Others build one from plain arguments before posting,
 * turning a user id into a UserIdModel string or an MSISDN into a BaseModel. All calls go through
 * the base helpers and are POSTs, except the product update, which is a PUT.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.Models;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Selfcare.PCL.Models;

namespace Selfcare.DAL.Brokerage
{
    public class TelcoBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();
        protected override BrokerEntity BrokerEntity => BrokerEntity.Telco;

        protected string telcoUrl => TelcoUrl;
        protected override string EntityRelativeUrl => "telco/";

        public async Task<ProductCategoryResponse> GetProductsCategories(int userId)
        {
            // The numeric id is sent as its decimal string, so 17 becomes "17".
            var model = new UserIdModel(userId.ToString());
            string url = EntityRelativeUrl + "product/categories";
            return await PostWithJSON<UserIdModel, ProductCategoryResponse>(url, model);
        }

        public async Task<ProductResponse> GetProductsByCategory(ProductListRequest productListRequest)
        {
            string url = EntityRelativeUrl + "category/productList";
            return await PostWithJSON<ProductListRequest, ProductResponse>(url, productListRequest);
        }

        public async Task<ProductPricePlanResponse> GetProductPricePlan(ProductListRequest productListRequest)
        {
            string url = EntityRelativeUrl + "product/priceplanList";
            return await PostWithJSON<ProductListRequest, ProductPricePlanResponse>(url, productListRequest);
        }
        public async Task<AddTelcoAdminProductResponse> AddTelcoAdminProduct(AddTelcoAdminProductModel model)
        {
            string url = EntityRelativeUrl + "addTelcoAdminProduct";
            return await PostWithJSON<AddTelcoAdminProductModel, AddTelcoAdminProductResponse>(url, model);
        }

        public async Task<UpUpdateTelcoAdminProductResponse> UpUpdateTelcoAdminProduct(UpUpdateTelcoAdminProductModel model)
        {
            // The target product comes from model.ProductId, giving e.g. "telco/product/5", and
            // the same model is also sent as the PUT body.
            string url = EntityRelativeUrl + "product/" + model.ProductId;
            return await PutFromJSON<UpUpdateTelcoAdminProductModel, UpUpdateTelcoAdminProductResponse>(url, model);
        }

        public async Task<SubscriptionProductsResponse> GetCurrentSubscriptionProducts(string msisdn, int userId)
        {
            string url = EntityRelativeUrl + "subscription/productList";
            // Only the MSISDN goes into the request body.
            var model = new BaseModel(msisdn);
            return await PostWithJSON<BaseModel, SubscriptionProductsResponse>(url, model);
        }
    }
}
