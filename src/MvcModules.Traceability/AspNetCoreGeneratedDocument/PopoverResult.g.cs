#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_PortalModules_TraceabilitySearch_PopoverResult), @"mvc.1.0.view", @"/Views/PortalModules/TraceabilitySearch/PopoverResult.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using GALREVAN.MvcModules.Traceability;
    using System;
    using System.Threading.Tasks;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PortalModules/TraceabilitySearch/PopoverResult.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_PortalModules_TraceabilitySearch_PopoverResult : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<GALREVAN.MvcModules.Traceability.Models.TraceabilityResultModel>
    {
    #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
    string traceabilityUrl = Configuration.GetSection("PortalUrl")["Traceability"];
    string apiUrl = Configuration.GetSection("EndpointSettings")["AccessEndpoint"];

            WriteLiteral("\r\n");
     if (Model?.TraceabilityResponseModel == null || Model?.TraceabilityResponseModel.ProductEntityTraceInfo == null)
    {
WriteLiteral("<div>null</div>\r\n");
    }
    else
    {
WriteLiteral("<ul class=\"nav nav-tabs justify-content-between\" id=\"traceTab\" role=\"tablist\">\r\n            <li class=\"nav-item trace-tab  nav-item-traceability  p-0 col-6\">\r\n                <a class=\"nav-link trace-tab-link nav-link-traceability tab-bar tab-bar-link text-center active font-weight-bold w-100 dairy-content-font py-1\"\r\n                        data-bs-toggle=\"tab\" href=\"#trace-product\" type=\"button\" role=\"tab\" aria-selected=\"true\">Sản phẩm</a>\r\n            </li>\r\n            <li class=\"nav-item trace-tab nav-item-traceability p-0 col-6 \">\r\n                <a class=\"nav-link trace-tab-link nav-link-traceability tab-bar tab-bar-link font-weight-bold text-center w-100 dairy-content-font py-1\"\r\n                        data-bs-toggle=\"tab\" href=\"#trace-coop\" type=\"button\" role=\"tab\" aria-selected=\"false\">Cơ sở sản xuất</a>\r\n            </li>\r\n        </ul>\r\n<div class=\"border-bottom border-primary p-0\"></div>\r\n");
        WriteLiteral("<!-- Tab Content -->\r\n<div class=\"tab-content dairy-tab-content-min-height\">\r\n    <!-- Product Tab Content -->\r\n    <div class=\"tab-pane active mx-3 my-4\" id=\"trace-product\">\r\n        <h4 class=\"modal-popup-title\">\r\n");
             string productEntityName = !string.IsNullOrEmpty(Model.TraceabilityResponseModel.ProductEntityTraceInfo.ProductEntityName) ? Model.TraceabilityResponseModel.ProductEntityTraceInfo.ProductEntityName : "Đang cập nhật";
        WriteLiteral("            ");
       Write(productEntityName);
        WriteLiteral("\r\n        </h4>\r\n        <div class=\"row mx-0\">\r\n            <div class=\"col-6 my-auto\">\r\n\r\n");
                 string imageUrlDisplay = "";
                if (!string.IsNullOrEmpty(Model.TraceabilityResponseModel.ProductEntityTraceInfo.ImageUrl))
                {
                    imageUrlDisplay = Model.TraceabilityResponseModel.ProductEntityTraceInfo.ImageUrl;
                }
                else
                {
                    imageUrlDisplay = Url.Content("~/images/home-page-hardcode/prd2.jpg");
                }
        WriteLiteral("                <img");
        BeginWriteAttribute("src", " src=\"", 2692, "\"", 2705, 1);
WriteAttributeValue("", 2698, imageUrlDisplay, 2698, 7, false);
        EndWriteAttribute();
        WriteLiteral(" class=\"card-img-top w-100 modal-popup-img none-bottom-border my-margin-card\"\r\n                     alt=\"...\">\r\n            </div>\r\n            <div class=\"d-flex justify-content-center col-6 pr-0\">\r\n                <div class=\"row mx-0\">\r\n                    <div class=\"d-flex justify-content-center my-auto col-2 pl-3\">\r\n                        <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                    </div>\r\n                    <div class=\" my-auto col-md-10 col-9 p-0 pb-1\">\r\n                        <div class=\"row\"><span class=\"trace-detail-title\">GTIN</span></div>\r\n                        <div class=\"row\">\r\n");
                             var gtinCode = !string.IsNullOrEmpty(Model.TraceabilityResponseModel.ProductEntityTraceInfo.GTINCode) ? Model.TraceabilityResponseModel.ProductEntityTraceInfo.GTINCode : "Đang cập nhật";
                            if (gtinCode != "Đang cập nhật")
                            {
        WriteLiteral("                            <span class=\"trace-detail-details font-weight-bold pr-0 pr-md-3\">");
                                                                                      Write(gtinCode);
        WriteLiteral("</span>\r\n");
                            }
                            else
                            {
        WriteLiteral("                            <span class=\"trace-detail-details text-muted fs-6 fst-italic pr-0 pr-md-3\">Đang cập nhật ...</span>\r\n");
                            }
        WriteLiteral("                        </div>\r\n                    </div>\r\n                    <div class=\"col-2 pl-3 d-flex justify-content-center my-auto\">\r\n                        <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                    </div>\r\n                    <div class=\" my-auto col-md-10 col-9  p-0 pb-1\">\r\n                        <div class=\"row\"><span class=\"trace-detail-title\">Số lô/Mẻ </span></div>\r\n                        <div class=\"row\">\r\n");
                             var batchNumber = !string.IsNullOrEmpty(Model.TraceabilityResponseModel.ProductEntityTraceInfo.PackagingLotCode) ? Model.TraceabilityResponseModel.ProductEntityTraceInfo.PackagingLotCode : "Đang cập nhật";
                            if (batchNumber != "Đang cập nhật")
                            {
        WriteLiteral("                            <span class=\"trace-detail-details font-weight-bold pr-0 pr-md-3\">");
                                                                                      Write(batchNumber);
        WriteLiteral("</span>\r\n");
                            }
                            else
                            {
        WriteLiteral("                            <span class=\"trace-detail-details text-muted fs-6 fst-italic pr-0 pr-md-3\">Đang cập nhật ...</span>\r\n");
                            }
        WriteLiteral("                        </div>\r\n                    </div>\r\n                    <div class=\"col-2 pl-3 d-flex justify-content-center my-auto\">\r\n                        <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                    </div>\r\n                    <div class=\"my-auto col-md-10 col-9  p-0 pb-1\">\r\n                        <div class=\"row\"><span class=\"trace-detail-title \">Nhóm sản phẩm </span></div>\r\n                        <div class=\"row\">\r\n");
                             var productGroupName = !string.IsNullOrEmpty(Model.TraceabilityResponseModel.ProductEntityTraceInfo.ProductGroupName) ? Model.TraceabilityResponseModel.ProductEntityTraceInfo.ProductGroupName : "Đang cập nhật";
                            if (productGroupName != "Đang cập nhật")
                            {
        WriteLiteral("                            <span class=\"trace-detail-details font-weight-bold pr-0 pr-md-3\">");
                                                                                      Write(productGroupName);
        WriteLiteral("</span>\r\n");
                            }
                            else
                            {
        WriteLiteral("                            <span class=\"trace-detail-details text-muted fs-6 fst-italic pr-0 pr-md-3\">Đang cập nhật ...</span>\r\n");
                            }
        WriteLiteral("\r\n                        </div>\r\n");
        WriteLiteral("                    </div>\r\n                    <div class=\"col-2 pl-3 d-flex justify-content-center my-auto\">\r\n                        <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                    </div>\r\n                    <div class=\"my-auto col-md-10 col-9  p-0 pb-1\">\r\n                        <div class=\"row\"><span class=\"trace-detail-title\">Loại sản phẩm </span></div>\r\n                        <div class=\"row\">\r\n");
                             var productType = !string.IsNullOrEmpty(Model.TraceabilityResponseModel.ProductEntityTraceInfo.ProductTypeName) ? Model.TraceabilityResponseModel.ProductEntityTraceInfo.ProductTypeName : "Đang cập nhật";
                            if (productType != "Đang cập nhật")
                            {
        WriteLiteral("                            <span class=\"trace-detail-details font-weight-bold pr-0 pr-md-3\">");
                                                                                      Write(productType);
        WriteLiteral("</span>\r\n");
                            }
                            else
                            {
        WriteLiteral("                            <span class=\"trace-detail-details text-muted fs-6 fst-italic pr-0 pr-md-3\">Đang cập nhật ...</span>\r\n");
                            }
        WriteLiteral("\r\n                        </div>\r\n");
        WriteLiteral("                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div class=\"modal-popup-button-area d-flex justify-content-center mt-4\">\r\n            <div class=\"modal-popup-button-style bg-primary rounded-lg mr-2 my-auto p-2\">\r\n                <a class=\"text-white font-weight-bold text-decoration-none py-2 px-2 text-uppercase\"");
        BeginWriteAttribute("href", "\r\n                   href=\"", 8504, "\"", 8634, 1);
WriteAttributeValue("", 8531, Url.Action("Details", "Product", new { id = Model.TraceabilityResponseModel.ProductEntityTraceInfo.Id }), 8531, 103, false);
        EndWriteAttribute();
        WriteLiteral(">\r\n                    <i class=\"fa fa-info-circle text-white pr-2\" aria-hidden=\"true\"></i>Xem chi tiết\r\n                </a>\r\n            </div>\r\n            <div class=\"modal-popup-button-style bg-primary rounded-lg mr-2 my-auto p-2\">\r\n                <a class=\"text-white font-weight-bold text-decoration-none py-2 px-2 text-uppercase redirect-diary-button\"");
        BeginWriteAttribute("href", "\r\n                   href=\"", 8995, "\"", 9129, 1);
WriteAttributeValue("", 9022, Url.Action("Diary", "TraceabilityProduct", new { tracecode = Model.TraceCode, lotnumber = Model.LotNumber}), 9022, 107, false);
        EndWriteAttribute();
        WriteLiteral(">\r\n                    <i class=\"fa fa-calendar text-white pr-2\" aria-hidden=\"true\"></i> Xem Nhật ký\r\n                </a>\r\n            </div>\r\n\r\n        </div>\r\n    </div>\r\n\r\n    <!-- Coop Tab Content -->\r\n    <div class=\"tab-pane fade mx-3 my-4\" id=\"trace-coop\">\r\n        <div class=\"row\">\r\n            <div class=\"d-flex justify-content-start ml-4\">\r\n                <h4 class=\"modal-popup-title\">Thông tin đơn vị sản xuất</h4>\r\n            </div>\r\n        </div>\r\n        <div class=\"d-flex justify-content-start flex-column ml-4\">\r\n            <div class=\"row\">\r\n                <div class=\"col-1 d-flex justify-content-center m-auto col-1\">\r\n                    <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                </div>\r\n                <div class=\"col-1 my-auto col-md-10 col-9  p-0 pb-1\">\r\n                    <div class=\"row\">\r\n                                <span class=\"trace-detail-title\">\r\n                                    GCP:\r\n                                    <span class");
        WriteLiteral("=\"trace-detail-details\">\r\n                                        ");
                                   Write(Model.EnterpriseTraceInfo.GCPCode);
        WriteLiteral("\r\n                                    </span>\r\n                                </span>\r\n                    </div>\r\n                    <div class=\"row\"><span class=\"trace-detail-title\">GLN: <span\r\n                                class=\"trace-detail-details\">");
                                                        Write(Model.EnterpriseTraceInfo.GLNCode);
        WriteLiteral("</span></span></div>\r\n                </div>\r\n            </div>\r\n            <div class=\"row\">\r\n                <div class=\"col-1 d-flex justify-content-center m-auto col-1\">\r\n                    <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                </div>\r\n                <div class=\"col-1 my-auto col-md-10 col-9  p-0 pb-1\">\r\n                    <div class=\"row\"><span class=\"trace-detail-title\">Đơn vị sản xuất</span></div>\r\n                    <div class=\"row\"><span class=\"trace-detail-details\">");
                                                                    Write(Model.EnterpriseTraceInfo.Name);
        WriteLiteral("</span></div>\r\n                </div>\r\n            </div>\r\n            <div class=\"row\">\r\n                <div class=\"col-1 d-flex justify-content-center m-auto col-1\">\r\n                    <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                </div>\r\n                <div class=\"col-1 my-auto col-md-10 col-9  p-0 pb-1\">\r\n                    <div class=\"row\"><span class=\"trace-detail-title\">Địa chỉ: </span></div>\r\n                    <div class=\"row\"><span class=\"trace-detail-details\">");
                                                                    Write(Model.EnterpriseTraceInfo.Street);
        WriteLiteral("</span></div>\r\n                </div>\r\n            </div>\r\n            <div class=\"row\">\r\n                <div class=\"col-1 d-flex justify-content-center m-auto col-1\">\r\n                    <i class=\"fa fa-cubes fs-6 text-primary\" aria-hidden=\"true\"></i>\r\n                </div>\r\n                <div class=\"col-1 my-auto col-md-10 col-9  p-0 pb-1\">\r\n                    <div class=\"row\"><span class=\"trace-detail-title\">Email: <span\r\n                                class=\"trace-detail-details\">");
                                                        Write(Model.EnterpriseTraceInfo.Email);
        WriteLiteral("</span></span></div>\r\n                    <div class=\"row\"><span class=\"trace-detail-title\">Điện thoại: <span\r\n                                class=\"trace-detail-details\">");
                                                        Write(Model.EnterpriseTraceInfo.PhoneNumber);
        WriteLiteral("</span></span></div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div class=\"modal-popup-button-area d-flex justify-content-center mt-4\">\r\n            <div class=\"modal-popup-button-style bg-primary rounded-lg mr-2 my-auto p-2\">\r\n                <a class=\"text-white font-weight-bold text-decoration-none py-2 px-2 text-uppercase\"");
        BeginWriteAttribute("href", "\r\n                   href=\"", 12751, "\"", 12835, 2);
        WriteAttributeValue("", 12778, "/chi-tiet-doanh-nghiep?code=", 12778, 28, true);
WriteAttributeValue("", 12806, Model.EnterpriseTraceInfo.Id, 12806, 29, false);
        EndWriteAttribute();
        WriteLiteral(">Xem chi tiết</a>\r\n            </div>\r\n        </div>\r\n\r\n    </div>\r\n\r\n   \r\n</div>\r\n");
    }
        }
    #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.Extensions.Configuration.IConfiguration Configuration { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<GALREVAN.MvcModules.Traceability.Models.TraceabilityResultModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
