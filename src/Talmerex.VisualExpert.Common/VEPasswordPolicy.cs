/*
 * Password policy that pairs a preset level with minimums for length and for upper-case,
 * lower-case, digit and special characters. Setting PolicyLevel to Basic, Standard or Strong
 * overwrites all five minimums with preset values, while Custom leaves them as they are. During
 * protobuf-net deserialization that reset waits until every field is read and then runs once.
 * IsValid checks a password against the minimums and the fixed 50-character cap. IsPolicyUpgraded
 * reports whether any minimum rose compared with an older policy.
 */
using System.Linq;
using System.Web;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using ProtoBuf;

[ProtoContract]
public class VEPasswordPolicy
{
    #region The Constant(s)

    public static int MAX_LENGTH
    {
        get
        {
            return 50;
        }
    }

    #endregion

    #region The Ctor(s)

    public VEPasswordPolicy()
    {
        this.ApplyDefaultsForPredefinedPolicy();
    }

    #endregion

    #region Private variables

    private VEPasswordPolicyLevel _policyLevel = VEPasswordPolicyLevel.Basic;
    /// <summary>
    /// True only between the before- and after-deserialization callbacks, which stops the
    /// PolicyLevel setter from resetting minimums while fields are still being read.
    /// </summary>
    [ProtoIgnore] private bool _isDeserializing = false;

    #endregion

    #region Public properties serialization

    [ProtoMember(1)]
    public VEPasswordPolicyLevel PolicyLevel
    {
        get { return _policyLevel; }
        set
        {
            _policyLevel = value;

            if (_isDeserializing)
                return; // defer applying defaults until deserialization completes

            // Outside deserialization, every assignment reapplies the preset, even the same level
            // again, so minimums set by hand are lost unless the level is Custom.
            ApplyDefaultsForPredefinedPolicy();
        }
    }

    [ProtoMember(2)]
    public int MinLength
    {
        get;
        set;
    }

    [ProtoMember(3)]
    public int MinUppercase
    {
        get;
        set;
    }

    [ProtoMember(4)]
    public int MinLowercase
    {
        get;
        set;
    }

    [ProtoMember(5)]
    public int MinNumber
    {
        get;
        set;
    }

    [ProtoMember(6)]
    public int MinSpecialCharacter
    {
        get;
        set;
    }

    [ProtoAfterDeserialization]
    private void OnAfterDeserialization()
    {
        this._isDeserializing = false;
        // Runs after all members are read. For a preset level the stored minimums are replaced by
        // the preset values; only Custom keeps what was deserialized.
        this.ApplyDefaultsForPredefinedPolicy();
    }

    [ProtoBeforeDeserialization]
    private void OnBeforeDeserialization()
    {
        this._isDeserializing = true;
    }

    #endregion

    #region Private(s) methods

    private void ApplyDefaultsForPredefinedPolicy()
    {
        // A level not listed here leaves the minimums untouched, just like Custom.
        switch (this.PolicyLevel)
        {
            case VEPasswordPolicyLevel.Basic:
                this.MinLength = 5;
                this.MinUppercase = 0;
                this.MinLowercase = 0;
                this.MinNumber = 0;
                this.MinSpecialCharacter = 0;
                break;
            case VEPasswordPolicyLevel.Standard:
                this.MinLength = 8;
                this.MinUppercase = 1;
                this.MinLowercase = 1;
                this.MinNumber = 1;
                this.MinSpecialCharacter = 0;
                break;
            case VEPasswordPolicyLevel.Strong:
                this.MinLength = 12;
                this.MinUppercase = 1;
                this.MinLowercase = 1;
                this.MinNumber = 1;
                this.MinSpecialCharacter = 1;
                break;
            case VEPasswordPolicyLevel.Custom:
                // For custom, keep the currently-set values and do not override.
                break;
        }
    }

    #endregion

    #region Public(s) methods

    public bool IsValid(string password)
    {
        // Null or empty input fails even when MinLength is zero.
        if (string.IsNullOrEmpty(password))
            return false;

        // whitespace is not permitted
        if (password.Any(char.IsWhiteSpace))
            return false;

        // Both bounds are inclusive: under Basic, 5 to 50 characters pass, while 4 or 51 fail.
        if (password.Length < MinLength || password.Length > MAX_LENGTH)
            return false;

        // Each class is counted on its own. Example under Standard: "Abcdefg1" has 1 upper, 6
        // lower, 1 digit and length 8, so it passes.
        int countUpper = password.Count(char.IsUpper);
        int countLower = password.Count(char.IsLower);
        int countNumber = password.Count(char.IsDigit);
        int countSpecial = password.Count(VECommonHelper.IsSpecialCharacter);
        if (countUpper < this.MinUppercase || countLower < this.MinLowercase || countNumber < this.MinNumber ||
            countSpecial < this.MinSpecialCharacter)
            return false;

        return true;
    }

    /// <summary>
    /// True if any single minimum is higher than in oldPasswordPolicy, whatever the others do.
    /// Basic to Standard gives true, because length goes from 5 to 8; Standard to Basic gives
    /// false.
    /// </summary>
    public bool IsPolicyUpgraded(VEPasswordPolicy oldPasswordPolicy)
    {
        if (this.MinLength > oldPasswordPolicy.MinLength ||
            this.MinUppercase > oldPasswordPolicy.MinUppercase ||
            this.MinLowercase > oldPasswordPolicy.MinLowercase ||
            this.MinNumber > oldPasswordPolicy.MinNumber ||
            this.MinSpecialCharacter > oldPasswordPolicy.MinSpecialCharacter)
            return true;

        return false;
    }

    #endregion
}
