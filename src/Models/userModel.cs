/*
 * Input models checked by data annotations: Questions for new posts, userModel for login.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace mvcForumapp.Models
{
    public class Questions
    {
        [Required]
        [StringLength(50, MinimumLength=5, ErrorMessage="Length should be between 5 and 50")]
        public string TopicTitle { get; set; }

        /// <summary>
        /// Content must be 50 to 100 characters, so a 40-character body fails.
        /// </summary>
        [Required]
        [StringLength(100, MinimumLength=50, ErrorMessage="Length should be between 50 and 100")]
        public string TopicContent { get; set; }
    }

    public class userModel
    {
        [Required]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        [Required] 
        [DataType(DataType.Password)]
        [StringLength(15, MinimumLength=5, ErrorMessage="Password length should be between 5 to 15.")]
        public string password { get; set; }
    }
}
