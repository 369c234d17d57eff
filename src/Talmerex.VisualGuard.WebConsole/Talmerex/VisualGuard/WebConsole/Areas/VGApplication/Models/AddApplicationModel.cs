/*
 * Form models for adding an application. AddApplicationModel holds the name, the description, a
 * getting-started flag, an identity client and a nested AddApplicationTypeModel.
 * AddApplicationTypeModel holds the chosen language, framework type, application type and
 * platform, plus the select lists used to fill their drop-downs. Every nested object and list is
 * created along with its owner, so a new model never hands a view a null collection or a null
 * child.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.IdentityClient;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models
{
    public class AddApplicationTypeModel
    {
        public VGLanguages VGLanguages { get; set; } = VGLanguages.Neutral;

        public List<SelectListItem> VGLanguagesList { get; set; } = new List<SelectListItem>();

        public List<SelectListItem> VGApplicationFrameworkTypeList { get; set; } = new List<SelectListItem>();

        public List<SelectListItem> VGApplicationTypeList { get; set; } = new List<SelectListItem>();

        public AddApplicationTypeModel()
        {
            // Each instance starts with a fresh Guid; when a request binds an Id value, that value
            // replaces it after construction.
            this.Id = Guid.NewGuid();
        }

        public Guid Id { get; set; }

        public string Name { get; set; }
        public string Content { get; set; }
        public string ImageName { get; set; }
        public VGApplicationFrameworkType VGApplicationFrameworkType { get; set; }
        public VGApplicationType VGApplicationType { get; set; }

        public ApplicationPlatform ApplicationPlatform { get; set; }
    }


    public class AddApplicationModel
    {
        public AddApplicationModel()
        {

        }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Created eagerly, so every new AddApplicationModel already has a type model with its own
        /// new Id.
        /// </summary>
        public AddApplicationTypeModel ApplicationType { get; set; } = new AddApplicationTypeModel();

        public bool NeedGettingStarted { get; set; } = true;

        public IdentityAppClient IdentityClient { get; set; } = new IdentityAppClient();

    }
}
